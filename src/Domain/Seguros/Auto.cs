/*
 * Holds a vehicle's insurance data, normalizes its text fields on read, checks them into a list of
 * key/message pairs, and flattens them into labeled rows for a log. Getters upper-case and trim
 * the raw backing fields. Fipe, RegiaoCirculacao and CepPernoite read as empty when they contain
 * no digit. Validate reads through these getters, so its checks see the normalized values. Two
 * flags set by Validate(bool, bool) stay on the instance and change later parameterless runs, and
 * both the Categoria setter and Validate can write "0" into Portas. Log reads an Item's Auto and
 * its Coberturas and returns one group of vehicle rows and one group of coverage rows.
 */
namespace Gestor.Model.Domain.Seguros
{
    using Gestor.Model.Common;
    using Gestor.Model.Domain.Generic;
    using Gestor.Model.Helper;
    using Gestor.Model.Resources;
    using Gestor.Model.Validation;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text.RegularExpressions;

    public class Auto : DomainBase, IDomain
    {
        #region Properties

        /// <summary>
        /// Starts as true, so Validate does not require a manufacturer until Validate(bool, bool)
        /// stores false here.
        /// </summary>
        private bool _fabricanteBranco = true;
        private string _fipe;
        private string _chassi;
        private string _placa;
        private string _modelo;
        private string _anoFabricacao;
        private string _anoModelo;
        private string _renavam;
        private string _capacidade;
        private string _portas;
        private string _observacao;
        private string _regiaoCirculacao;
        private string _ci;
        private Categoria? _categoria;
        private string _cepPernoite;
        /// <summary>
        /// When true, Validate still requires a non-blank chassis but skips the ValidacaoChassi
        /// format check. It starts as false.
        /// </summary>
        private bool _chassiInvalido;

        public Item Item { get; set; }
        public Fabricante Fabricante { get; set; }
        public Combustivel? Combustivel { get; set; }

        public string Fipe 
        {
            get
            {
                // IsMatch is unanchored, so one digit anywhere is enough: "ab1" returns "ab1"
                // (trimmed, not upper-cased). Null or digit-free input reads as "", which Validate
                // reports as required rather than invalid.
                if (_fipe == null || !Regex.IsMatch(_fipe, "[0-9]+"))
                    return "";
                else
                    return _fipe.Trim();
            }
            set => this._fipe = value; 
        }

        public string Modelo
        {
            // Upper-cased but not trimmed, so surrounding spaces count toward the 250-character
            // limit in Validate.
            get => _modelo?.ToUpper();
            set => this._modelo = value; 
        }

        public Categoria? Categoria 
        {
            get => _categoria;
            set
            {
                // The value is stored first, then a motorcycle category forces Portas to "0". A
                // null value is compared as the enum's default value. Switching to another
                // category later leaves the "0" in place.
                _categoria = value;
                if (value.GetValueOrDefault() == Model.Common.Categoria.Motocicleta)
                    Portas = "0";
            }
        }

        public string Chassi
        {
            // Null stays null here, and Validate treats null and blank alike as a missing chassis.
            get => _chassi?.ToUpper().Trim();
            set => this._chassi = value; 
        }

        public string Placa
        {
            get => _placa?.ToUpper().Trim();
            set => this._placa = value; 
        }

        public string AnoFabricacao
        {
            get => _anoFabricacao?.ToUpper().Trim();
            set => this._anoFabricacao = value;
        }

        public string AnoModelo
        {
            get => _anoModelo?.ToUpper().Trim();
            set => this._anoModelo = value; 
        }

        public string Renavam
        {
            get => _renavam?.ToUpper().Trim();
            set => this._renavam = value; 
        }

        public string Capacidade
        {
            get => _capacidade?.ToUpper().Trim();
            set => this._capacidade = value; 
        }

        public string Portas
        {
            get => _portas?.ToUpper().Trim();
            set => this._portas = value; 
        }

        public Cor? Cor { get; set; }

        public string Observacao
        {
            get => _observacao?.ToUpper();
            set => this._observacao = value; 
        }

        public string RegiaoCirculacao 
        {
            get 
            {
                // Uses the same unanchored digit test as Fipe. Matching input is passed through
                // ValidationHelper.FormataCep and the result is trimmed.
                if (_regiaoCirculacao == null || !Regex.IsMatch(_regiaoCirculacao, "[0-9]+"))
                    return "";
                else
                    return ValidationHelper.FormataCep(_regiaoCirculacao).Trim();
            }
            set => this._regiaoCirculacao = value; 
        }

        public UsoVeiculo? UsoVeiculo { get; set; }
        public TipoCobertura? TipoCobertura { get; set; }

        public TabelaReferencia? TabelaReferencia { get; set; }

        public int? Bonus { get; set; }
        public decimal PorcentagemReferencia { get; set; }
        public Correcao? Correcao { get; set; }
        public decimal ValorDeterminado { get; set; }
        public bool? Blindagem { get; set; }

        public string Ci 
        {
            get => _ci?.ToUpper();
            set => this._ci = value; 
        }

        public string CepPernoite 
        {
            get 
            {
                // Behaves like RegiaoCirculacao, returning string.Empty when there is no digit or
                // the field is null.
                if (_cepPernoite == null || !Regex.IsMatch(_cepPernoite, "[0-9]+"))
                    return string.Empty;
                else
                    return ValidationHelper.FormataCep(_cepPernoite).Trim();
            }
            set => this._cepPernoite = value; 
        }
        
        public bool? ZeroKm { get; set; }
        public bool? Financiado { get; set; }
        public bool? Pcd { get; set; }
        public Isencao? Isencao { get; set; }
        public bool Excluido { get; set; }
        public Rastreador Rastreador { get; set; }
        public bool? KitGas { get; set; }

        /// <summary>
        /// The method group binds to the parameterless Validate overload, since only that one
        /// matches the Func signature. JsonIgnore keeps the delegate out of serialized output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        #endregion

        /// <summary>
        /// The flags are written to fields before the checks run. They therefore stay in effect for
        /// later calls to Validate() or ValidationEvent until this overload is called again.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate(bool chassiInvalido, bool fabricanteBranco)
        {
            _chassiInvalido = chassiInvalido;
            _fabricanteBranco = fabricanteBranco;
            return Validate();
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            // Each failed check appends one entry keyed by property name. Some keys add a label
            // after a pipe, e.g. "Combustivel|COMBUSTÍVEL". An empty list means every check
            // passed.
            var list = ValidationHelper.AddValue();

            #region In-Depth validation

            // A blank chassis is always reported as required. Only the format check depends on
            // _chassiInvalido.
            if (string.IsNullOrWhiteSpace(this.Chassi))
                ValidationHelper.AddValue(list, nameof(this.Chassi), Messages.Obrigatorio);
            else if (!this._chassiInvalido && !ValidationHelper.ValidacaoChassi(this.Chassi))
                ValidationHelper.AddValue(list, nameof(this.Chassi), Messages.Invalido);

            // A manufacturer with Id 0 counts as absent, the same as null.
            if (!_fabricanteBranco &&
                (this.Fabricante == null || this.Fabricante.Id == 0))
                ValidationHelper.AddValue(list, nameof(this.Fabricante), Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(this.Modelo))
                ValidationHelper.AddValue(list, nameof(this.Modelo), Messages.Obrigatorio);
            else if (this.Modelo.Length > 250)
                ValidationHelper.AddValue(list, nameof(this.Modelo), String.Format(Messages.MaiorQueLimite, 250));

            if (this.Categoria == null)
                ValidationHelper.AddValue(list, nameof(this.Categoria), Messages.Obrigatorio);

            if (this.Combustivel == null)
                ValidationHelper.AddValue(list, $"{nameof(this.Combustivel)}|COMBUSTÍVEL", Messages.Obrigatorio);

            if (this.ZeroKm == null)
                ValidationHelper.AddValue(list, $"{nameof(this.ZeroKm)}|ZERO KM", Messages.Obrigatorio);

            // The plate is checked only when ZeroKm is explicitly false; null or true skips both
            // branches. The else branch runs ValidacaoPlaca only on a non-blank plate, because
            // blank plates are caught first.
            if (ZeroKm != null && ZeroKm == false && string.IsNullOrWhiteSpace(this.Placa))
                ValidationHelper.AddValue(list, $"{nameof(this.Placa)}", Messages.Obrigatorio);
            else if (ZeroKm != null && ZeroKm == false && !ValidationHelper.ValidacaoPlaca(this.Placa))
                ValidationHelper.AddValue(list, $"{nameof(this.Placa)}", Messages.Invalido);

            if (string.IsNullOrWhiteSpace(this.AnoFabricacao))
                ValidationHelper.AddValue(list, $"{nameof(this.AnoFabricacao)}|ANO DE FABRICAÇÃO", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoFabricacao(this.AnoFabricacao))
                ValidationHelper.AddValue(list, $"{nameof(this.AnoFabricacao)}|ANO DE FABRICAÇÃO", Messages.Invalido);

            if (string.IsNullOrWhiteSpace(this.AnoModelo))
                ValidationHelper.AddValue(list, $"{nameof(this.AnoModelo)}|ANO DO MODELO", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoModelo(this.AnoModelo))
                ValidationHelper.AddValue(list, $"{nameof(this.AnoModelo)}|ANO DO MODELO", Messages.Invalido);

            // This is the only check that changes state. A blank door count on a motorcycle is
            // filled with "0" instead of being reported. For other categories, a non-integer value
            // such as "4 PORTAS" is invalid.
            if (string.IsNullOrWhiteSpace(this.Portas))
            {
                if (this.Categoria.GetValueOrDefault() == Model.Common.Categoria.Motocicleta)
                    this.Portas = "0";
                else
                    ValidationHelper.AddValue(list, nameof(this.Portas), Messages.Obrigatorio);
            }
            else if (!int.TryParse(this.Portas, out int portas))
                ValidationHelper.AddValue(list, nameof(this.Portas), Messages.Invalido);

            // Only the integer format is checked here, so "150" passes this step; the upper bound
            // is applied in the expert section below.
            if(string.IsNullOrWhiteSpace(this.Capacidade))
                ValidationHelper.AddValue(list, nameof(this.Capacidade), Messages.Obrigatorio);
            else if (!int.TryParse(this.Capacidade, out int capacidade))
                ValidationHelper.AddValue(list, nameof(this.Capacidade), Messages.Invalido);

            if (this.Financiado == null)
                ValidationHelper.AddValue(list, nameof(this.Financiado), Messages.Obrigatorio);

            // Ci is upper-cased but not trimmed, so any spaces count toward the 20-character
            // limit.
            if (!string.IsNullOrWhiteSpace(this.Ci) && this.Ci.Length > 20)
                ValidationHelper.AddValue(list, nameof(this.Ci) + "|C.I.", String.Format(Messages.MaiorQueLimite, 20));

            #endregion


            #region Expert validation

            // Because the Fipe getter returns "" when there is no digit, an input of "ABC" is
            // reported as required, not invalid.
            if (string.IsNullOrWhiteSpace(this.Fipe))
                ValidationHelper.AddValue(list, $"{nameof(this.Fipe)}|CÓDIGO FIPE", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidaFipe(this.Fipe))
                ValidationHelper.AddValue(list, $"{nameof(this.Fipe)}|CÓDIGO FIPE", Messages.Invalido);

            // This check runs only when the value parses. A Capacidade therefore gets at most one
            // entry across both checks: blank gives Obrigatorio, "x" gives Invalido above, and
            // "150" gives Invalido here.
            if (int.TryParse(Capacidade, out int cap))
                if (cap > 99)
                    ValidationHelper.AddValue(list, nameof(this.Capacidade), Messages.Invalido);

            if (this.UsoVeiculo == null)
                ValidationHelper.AddValue(list, nameof(this.UsoVeiculo), Messages.Obrigatorio);

            if (!String.IsNullOrEmpty(Renavam) 
                && Renavam.Replace(".", "").Length > 11)
                ValidationHelper.AddValue(list, nameof(this.Renavam), Messages.Invalido);

            #endregion

            return list;
        }

        /// <summary>
        /// Returns two groups of (label, value, "") tuples. The first group has one row per vehicle
        /// field; the second has a header plus five rows per coverage. item.Auto is read for every
        /// vehicle row, and item.Coberturas is enumerated.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var values = new List<TupleList>();

            // Values come through the normalizing getters. Nullable booleans become "SIM", "NÃO"
            // or "", enums are rendered with GetDescription, and PorcentagemReferencia uses pt-BR
            // decimal formatting.
            var list = new ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("CÓDIGO FIPE", string.IsNullOrWhiteSpace(item.Auto.Fipe) ? "" : item.Auto.Fipe.ToUpper(), ""),
                new Tuple<string, string, string>("CHASSI", string.IsNullOrWhiteSpace(item.Auto.Chassi) ? "" : item.Auto.Chassi.ToUpper(), ""),
                new Tuple<string, string, string>("PLACA", string.IsNullOrWhiteSpace(item.Auto.Placa) ? "" : item.Auto.Placa.ToUpper(), ""),
                new Tuple<string, string, string>("FABRICANTE", item.Auto.Fabricante == null ? "" : item.Auto.Fabricante.Descricao.ToUpper(), ""),
                new Tuple<string, string, string>("MODELO", string.IsNullOrWhiteSpace(item.Auto.Modelo) ? "" : item.Auto.Modelo.ToUpper(), ""),
                new Tuple<string, string, string>("USO VEICULO", item.Auto.UsoVeiculo != null ? item.Auto.UsoVeiculo?.GetDescription() : "", ""),
                new Tuple<string, string, string>("CATEGORIA", item.Auto.Categoria.HasValue ? item.Auto.Categoria?.GetDescription() : "", ""),
                new Tuple<string, string, string>("COMBUSTÍVEL", item.Auto.Combustivel.HasValue ? item.Auto.Combustivel?.GetDescription() : "", ""),
                new Tuple<string, string, string>("COR", item.Auto.Cor.HasValue ? item.Auto.Cor?.GetDescription() : "", ""),
                new Tuple<string, string, string>("RENAVAM", string.IsNullOrWhiteSpace(item.Auto.Renavam) ? "" : item.Auto.Renavam.ToUpper(), ""),
                new Tuple<string, string, string>("ZERO KM", !item.Auto.ZeroKm.HasValue ? "" : item.Auto.ZeroKm.Value ? "SIM" : "NÃO", ""),
                new Tuple<string, string, string>("ANO DE FABRICAÇÃO", string.IsNullOrWhiteSpace(item.Auto.AnoFabricacao) ? "" : item.Auto.AnoFabricacao.ToUpper(), ""),
                new Tuple<string, string, string>("ANO DO MODELO", string.IsNullOrWhiteSpace(item.Auto.AnoModelo) ? "" : item.Auto.AnoModelo.ToUpper(), ""),
                new Tuple<string, string, string>("PORTAS", string.IsNullOrWhiteSpace(item.Auto.Portas) ? "" : item.Auto.Portas, ""),
                new Tuple<string, string, string>("CAPACIDADE", string.IsNullOrWhiteSpace(item.Auto.Capacidade) ? "" : item.Auto.Capacidade, ""),
                new Tuple<string, string, string>("CEP DE CIRCULAÇÃO", string.IsNullOrWhiteSpace(item.Auto.RegiaoCirculacao) ? "" : item.Auto.RegiaoCirculacao.ToUpper(), ""),
                new Tuple<string, string, string>("CEP PERNOITE", string.IsNullOrWhiteSpace(item.Auto.CepPernoite) ? "" : item.Auto.CepPernoite.ToUpper(), ""),
                new Tuple<string, string, string>("CORREÇÃO", item.Auto.Correcao.HasValue ? item.Auto.Correcao?.GetDescription() : "", ""),
                new Tuple<string, string, string>("REFERÊNCIA", item.Auto.TabelaReferencia.HasValue ? item.Auto.TabelaReferencia?.GetDescription() : "", ""),
                new Tuple<string, string, string>("PORCENTAGEM DE REFERÊNCIA", item.Auto.PorcentagemReferencia.ToString(new CultureInfo("pt-BR")), ""),
                new Tuple<string, string, string>("C.I.", string.IsNullOrWhiteSpace(item.Auto.Ci) ? "" : item.Auto.Ci.ToUpper(), ""),
                new Tuple<string, string, string>("FINANCEIRO/ALIENADO", !item.Auto.Financiado.HasValue ? "" : item.Auto.Financiado.Value ? "SIM" : "NÃO", ""),
                new Tuple<string, string, string>("PCD", !item.Auto.Pcd.HasValue ? "" : item.Auto.Pcd.Value ? "SIM" : "NÃO", ""),
                new Tuple<string, string, string>("BLINDAGEM", !item.Auto.Blindagem.HasValue ? "" : item.Auto.Blindagem.Value ? "SIM" : "NÃO", ""),
                new Tuple<string, string, string>("ISENÇÃO", item.Auto.Isencao.HasValue ? item.Auto.Isencao?.GetDescription() : "", ""),
                new Tuple<string, string, string>("BÔNUS", !item.Auto.Bonus.HasValue ? "" : item.Auto.Bonus.Value.ToString(), ""),
                new Tuple<string, string, string>("TIPO DE COBERTURA", item.Auto.TipoCobertura.HasValue ? item.Auto.TipoCobertura?.GetDescription() : "", ""),
                new Tuple<string, string, string>("KIT GÁS", !item.Auto.KitGas.HasValue ? "" : item.Auto.KitGas.Value ? "SIM" : "NÃO", ""),
                new Tuple<string, string, string>("OBSERVAÇÕES", string.IsNullOrWhiteSpace(item.Auto.Observacao) ? "" : item.Auto.Observacao.ToUpper(), ""),
            };

            values.Add(new TupleList { Tuples = list });

            // Labels ending in "$" are header rows with empty values. Coverage sub-rows are nested
            // by leading spaces in the label.
            var coberturas = new ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("COBERTURAS$", "", ""),
            };

            foreach (var cobertura in item.Coberturas)
            {
                // The number is the IndexOf position plus one, so the third coverage in the list
                // is labeled "   COBERTURA 3$".
                coberturas.Add(new Tuple<string, string, string>($"   COBERTURA {item.Coberturas.IndexOf(cobertura) + 1}$", "", ""));
                coberturas.Add(new Tuple<string, string, string>("      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cobertura.Observacao) ? "" : cobertura.Observacao.ToUpper(), ""));
                // The pt-BR culture with useUserOverride false makes the currency text independent
                // of machine settings: 1234.5 renders as "R$ 1.234,50".
                coberturas.Add(new Tuple<string, string, string>("      PRÊMIO", cobertura.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new Tuple<string, string, string>("      FRANQUIA", cobertura.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new Tuple<string, string, string>("      L.M.I.", cobertura.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }

            // This group is added even when there are no coverages; in that case it holds only the
            // "COBERTURAS$" header row.
            values.Add(new TupleList { Tuples = coberturas });

            return values;
        }
    }
}
