/*
 * Holds the details of an insured aircraft, checks them and turns them into a printable log. Each
 * text field is stored as assigned but read back in upper case, and the validation and log code
 * see only those upper-cased values. Validate gathers every problem it finds, keyed by property
 * name, instead of stopping at the first one. Several of its rules depend on whether
 * ValidationHelper.Categoria(Tipo) returns "Aero". The static Log works from an Item's Aeronautico
 * and Coberturas, not from the instance it is declared on.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    [Serializable]
    public class Aeronautico : DomainBase, IDomain
    {
        public Item Item { get; set; }
        public TipoAeronautico Tipo { get; set; }
        /// <summary>
        /// Each backing field keeps the raw value, and the getter upper-cases it on every read. A
        /// null stays null, so the whitespace checks in Validate still see a missing value.
        /// </summary>
        private string _fabricante;
        /// <summary>
        /// Fabricante, 60
        /// </summary>
        public string Fabricante { get => this._fabricante?.ToUpper(); set => this._fabricante = value; }
        private string _modelo;
        /// <summary>
        /// Modelo, 60
        /// </summary>
        public string Modelo { get => this._modelo?.ToUpper(); set => this._modelo = value; }
        private string _serie;
        /// <summary>
        /// Serie, 30
        /// </summary>
        public string Serie { get => this._serie?.ToUpper(); set => this._serie = value; }
        private string _prefixo;
        /// <summary>
        /// Prefixo, 30
        /// </summary>
        public string Prefixo { get => this._prefixo?.ToUpper(); set => this._prefixo = value; }
        public int? Fabricacao { get; set; }
        public int? Tripulantes { get; set; }
        public int? Passageiros { get; set; }
        private string _marinaAero;
        /// <summary>
        /// 60 caracteres
        /// </summary>
        public string MarinaAero { get => this._marinaAero?.ToUpper(); set => this._marinaAero = value; }
        public long? Peso { get; set; }
        private string _certificado;
        /// <summary>
        /// 60 caracteres
        /// </summary>
        public string Certificado { get => this._certificado?.ToUpper(); set => this._certificado = value; }
        /// <summary>
        /// Informações obrigatórias para aero
        /// </summary>
        public DateTime? Vistoria { get; set; }
        private string _casco;
        /// <summary>
        /// Material do casco, obrigatório quando categoria igual a aero
        /// </summary>
        public string Casco { get => this._casco?.ToUpper(); set => this._casco = value; }
        private string _navegacao;
        /// <summary>
        /// 60 caracteres
        /// </summary>
        public string Navegacao { get => this._navegacao?.ToUpper(); set => this._navegacao = value; }
        private string _observacao;
        public string Observacao { get => this._observacao?.ToUpper(); set => this._observacao = value; }
        /// <summary>
        /// Left out of JSON serialization. Each read of this property builds a new delegate bound
        /// to this instance's Validate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => this.Validate;

        /// <summary>
        /// Starts from the list returned by ValidationHelper.AddValue() and appends one entry per
        /// failed rule, so a single call can report several fields at once.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var erros = ValidationHelper.AddValue();
            // Whitespace-only counts as missing, and the length is checked only when a value is
            // present. A 61-character Fabricante gets MaiorQueLimite formatted with 60.
            if (String.IsNullOrWhiteSpace(this.Fabricante))
                ValidationHelper.AddValue(erros, $"{nameof(this.Fabricante)}", Messages.Obrigatorio, true);
            else if (this.Fabricante != null && this.Fabricante.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.Fabricante)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // The enum's zero value is treated as no type chosen.
            if (this.Tipo == 0)
                ValidationHelper.AddValue(erros, $"{nameof(this.Tipo)}", Messages.Obrigatorio, true);
            if (String.IsNullOrWhiteSpace(this.Modelo))
                ValidationHelper.AddValue(erros, $"{nameof(this.Modelo)}", Messages.Obrigatorio, true);
            else if (this.Modelo.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.Modelo)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // Accepts dates from 1753-01-01 to 9999-12-31 at midnight. A Vistoria of 1700-05-10
            // compares below the lower bound and gets DataInvalida. This check runs for every
            // category, while the requirement that Vistoria be present applies only to "Aero"
            // further down.
            if (this.Vistoria.HasValue)
                if (DateTime.Compare(this.Vistoria.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.Vistoria.Value, new DateTime(9999, 12, 31)) > 0)
                    ValidationHelper.AddValue(erros, $"{nameof(this.Vistoria)}", String.Format(Messages.DataInvalida), true);
            // Serie and Prefixo are both required and share a 30-character limit, unlike the 60
            // used for the other text fields.
            if (String.IsNullOrWhiteSpace(this.Serie))
                ValidationHelper.AddValue(erros, $"{nameof(this.Serie)}", Messages.Obrigatorio, true);
            else if (this.Serie.Length > 30)
                ValidationHelper.AddValue(erros, $"{nameof(this.Serie)}", String.Format(Messages.MaiorQueLimite, 30), true);
            if (String.IsNullOrWhiteSpace(this.Prefixo))
                ValidationHelper.AddValue(erros, $"{nameof(this.Prefixo)}", Messages.Obrigatorio, true);
            else if (this.Prefixo.Length > 30)
                ValidationHelper.AddValue(erros, $"{nameof(this.Prefixo)}", String.Format(Messages.MaiorQueLimite, 30), true);
            // A missing year gets Obrigatorio. Otherwise the year's decimal string goes to
            // ValidacaoFabricacao, and a false result gets Invalido, so a field never gets both.
            if (!this.Fabricacao.HasValue)
                ValidationHelper.AddValue(erros, $"{nameof(this.Fabricacao)}", Messages.Obrigatorio, true);
            else if (!ValidationHelper.ValidacaoFabricacao(this.Fabricacao.Value.ToString()))
                ValidationHelper.AddValue(erros, $"{nameof(this.Fabricacao)}", Messages.Invalido, true);
            // Tripulantes and Passageiros only need a value, so zero or negative counts pass.
            if (!this.Tripulantes.HasValue)
                ValidationHelper.AddValue(erros, $"{nameof(this.Tripulantes)}", Messages.Obrigatorio, true);
            if (!this.Passageiros.HasValue)
                ValidationHelper.AddValue(erros, $"{nameof(this.Passageiros)}", Messages.Obrigatorio, true);
            if (String.IsNullOrWhiteSpace(this.MarinaAero))
                ValidationHelper.AddValue(erros, $"{nameof(this.MarinaAero)}", Messages.Obrigatorio, true);
            else if (this.MarinaAero.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.MarinaAero)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // Certificado is optional and only its length is checked.
            if (!String.IsNullOrWhiteSpace(this.Certificado) && this.Certificado.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.Certificado)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // For the "Aero" category a blank Casco is an error, and the length rule applies only
            // outside "Aero". For example, an "Aero" item with a 70-character Casco fails the
            // first condition because it is not blank and the second because the category is
            // "Aero", so no error is added.
            if (String.IsNullOrWhiteSpace(this.Casco) && ValidationHelper.Categoria(this.Tipo) == "Aero")
                ValidationHelper.AddValue(erros, $"{nameof(this.Casco)}", Messages.Obrigatorio, true);
            else if (ValidationHelper.Categoria(this.Tipo) != "Aero" && this.Casco?.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.Casco)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // Navegacao is optional, and its 60-character limit is checked only when the category
            // is not "Aero".
            if (!String.IsNullOrWhiteSpace(this.Navegacao) && ValidationHelper.Categoria(this.Tipo) != "Aero" && this.Navegacao.Length > 60)
                ValidationHelper.AddValue(erros, $"{nameof(this.Navegacao)}", String.Format(Messages.MaiorQueLimite, 60), true);
            // Vistoria and Peso are required only for "Aero". A missing Vistoria there gets
            // Obrigatorio, and an out-of-range one gets only the DataInvalida from above.
            if(!this.Vistoria.HasValue && ValidationHelper.Categoria(this.Tipo) == "Aero")
                ValidationHelper.AddValue(erros, $"{nameof(this.Vistoria)}", Messages.Obrigatorio, true);
            if(!this.Peso.HasValue && ValidationHelper.Categoria(this.Tipo) == "Aero")
                ValidationHelper.AddValue(erros, $"{nameof(this.Peso)}", Messages.Obrigatorio, true);
            return erros;
        }

        /// <summary>
        /// Needs item.Aeronautico and item.Coberturas to be non-null, since both are dereferenced
        /// without checks. Returns two TupleLists: index 0 holds the aircraft fields and index 1
        /// holds the coverages, which the loop below appends to. The third element of every tuple
        /// is an empty string.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var result = new List<TupleList>() 
            { 
                new TupleList() 
                 {
                    // Empty or missing values become "". Serie is logged as "REGISTRO" and
                    // MarinaAero as "AERÓDROMO". Numbers and the short date are formatted with the
                    // current culture, not the pt-BR culture used for money below.
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<Tuple<string, string, string>>()
                    {
                        new Tuple<string, string, string>("TIPO DE AERONAVE", item.Aeronautico.Tipo.GetDescription(), ""),
                        new Tuple<string, string, string>("FABRICANTE", string.IsNullOrWhiteSpace(item.Aeronautico.Fabricante) ? "": item.Aeronautico.Fabricante.ToUpper(), ""),
                        new Tuple<string, string, string>("MODELO", string.IsNullOrWhiteSpace(item.Aeronautico.Modelo) ? "": item.Aeronautico.Modelo.ToUpper(), ""),
                        new Tuple<string, string, string>("REGISTRO", string.IsNullOrWhiteSpace(item.Aeronautico.Serie) ? "": item.Aeronautico.Serie.ToUpper(), ""),
                        new Tuple<string, string, string>("PREFIXO", string.IsNullOrWhiteSpace(item.Aeronautico.Prefixo) ? "": item.Aeronautico.Prefixo.ToUpper(), ""),
                        new Tuple<string, string, string>("ANO DE FABRICAÇÃO", item.Aeronautico.Fabricacao.HasValue ? item.Aeronautico.Fabricacao.Value.ToString() : "", ""),
                        new Tuple<string, string, string>("TRIPULANTES", item.Aeronautico.Tripulantes.HasValue ? item.Aeronautico.Tripulantes.Value.ToString() : "", ""),
                        new Tuple<string, string, string>("PASSAGEIROS", item.Aeronautico.Passageiros.HasValue ? item.Aeronautico.Passageiros.Value.ToString() : "", ""),
                        new Tuple<string, string, string>("AERÓDROMO", string.IsNullOrWhiteSpace(item.Aeronautico.MarinaAero) ? "": item.Aeronautico.MarinaAero.ToUpper(), ""),
                        new Tuple<string, string, string>("PESO", item.Aeronautico.Peso.HasValue ? item.Aeronautico.Peso.Value.ToString() : "", ""),
                        new Tuple<string, string, string>("NAVEGAÇÃO", string.IsNullOrWhiteSpace(item.Aeronautico.Navegacao) ? "": item.Aeronautico.Navegacao.ToUpper(), ""),
                        new Tuple<string, string, string>("CERTIFICADO", string.IsNullOrWhiteSpace(item.Aeronautico.Certificado) ? "": item.Aeronautico.Certificado.ToUpper(), ""),
                        new Tuple<string, string, string>("MATERIAL DO CASCO", string.IsNullOrWhiteSpace(item.Aeronautico.Casco) ? "": item.Aeronautico.Casco.ToUpper(), ""),
                        new Tuple<string, string, string>("VALIDADE DA VISTORIA", item.Aeronautico.Vistoria.HasValue ? item.Aeronautico.Vistoria.Value.ToShortDateString() : "", ""),
                        new Tuple<string, string, string>("OBSERVAÇÃO", string.IsNullOrWhiteSpace(item.Aeronautico.Observacao) ? "" : item.Aeronautico.Observacao.ToUpper(), ""),
                    }
                },
                new TupleList()
                {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<Tuple<string,string,string>>()
                    {
                        new Tuple<string, string, string>("COBERTURAS$", "", ""),
                    }
                }
            };
            // Each coverage adds five tuples under the "COBERTURAS$" header, with the leading
            // spaces marking the nesting level. The number comes from IndexOf plus one, so the
            // third coverage yields "   COBERTURA 3$". If the same object appears twice in the
            // list, both entries get the number of its first position.
            foreach (var cobertura in item.Coberturas)
            {
                result[1].Tuples.Add(new Tuple<string, string, string>(string.Format("   COBERTURA {0}$", item.Coberturas.IndexOf(cobertura) + 1), "", ""));
                result[1].Tuples.Add(new Tuple<string, string, string>("      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cobertura.Observacao) ? "" : cobertura.Observacao.ToUpper(), ""));
                // Money values use the pt-BR currency format with user overrides disabled, so
                // 1234.5 is written in the "R$ 1.234,50" form whatever the machine's settings. A
                // new CultureInfo is created for each value.
                result[1].Tuples.Add(new Tuple<string, string, string>("      PRÊMIO", cobertura.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                result[1].Tuples.Add(new Tuple<string, string, string>("      FRANQUIA", cobertura.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                result[1].Tuples.Add(new Tuple<string, string, string>("      L.M.I.", cobertura.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }
            return result;
        }
    }
}
