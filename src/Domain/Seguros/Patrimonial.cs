/*
 * Holds a policy item's insured-property data: the address members, Bens, TipoMoradia, Utilizacao,
 * Imobiliaria with Contato and a phone, and up to three Locatario entries, each with CPF, prefix
 * and phone. Most string properties store raw input and return it upper-cased on read, so
 * validation and logging see the upper-cased form. Validate checks the whole record, including the
 * required address fields, while ValidateGarantia checks only the tenant fields. The static Log
 * reads from item.Patrimonial rather than from an instance and flattens it, plus the item's
 * coverages, into label/value tuples grouped in two TupleLists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Validation;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using Gestor.Model.Helper;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Cep, Endereco, Numero, Complemento, Bairro, Cidade and Estado are not declared here;
    /// Validate and Log reach them through EnderecoBase.
    /// </summary>
    public class Patrimonial : EnderecoBase, IDomain
    {
        /// <summary>
        /// Backing fields keep values exactly as assigned and only the getters normalize, so the
        /// stored value and the value read back can differ: assigning "rua a" to Imobiliaria reads
        /// back as "RUA A".
        /// </summary>
        private string _bens;
        private string _imobiliaria;
        private string _locatario, _locatario2, _locatario3;
        private string _cpfLocatario1, _cpfLocatario2, _cpfLocatario3;
        private string _contato, _prefixo, _telefone;
        private TipoMoradia _tipoResidencia;

        #region Properties Documento

        /// <summary>
        /// Log reads Observacao through item.Patrimonial.Item, so this must be non-null whenever
        /// the record is logged.
        /// </summary>
        public Item Item { get; set; }
        public string Bens
        {
            // Null stays null; any other value is upper-cased with the current culture on every
            // read.
            get { return _bens != null ? _bens.ToUpper() : _bens; }
            set { _bens = value; }
        }
        public TipoMoradia TipoMoradia
        {
            get { return _tipoResidencia; }
            set { _tipoResidencia = value; }
        }
        public Utilizacao? Utilizacao { get; set; }
        public string Imobiliaria
        {
            get { return _imobiliaria != null ? _imobiliaria.ToUpper() : _imobiliaria; }
            set { _imobiliaria = value; }
        }
        public string Contato
        {
            get { return _contato != null ? _contato.ToUpper() : _contato; }
            set { _contato = value; }
        }
        public TipoTelefone? Tipo { get; set; }
        public string Prefixo
        {
            // Prefixo and Telefone are also trimmed, so " 11 " reads back as "11", and that
            // trimmed value is what ValidacaoPrefixo and ValidacaoTelefone receive.
            get { return _prefixo != null ? _prefixo.ToUpper().Trim() : _prefixo; }
            set { _prefixo = value; }
        }
        public string Telefone
        {
            get { return _telefone != null ? _telefone.ToUpper().Trim() : _telefone; }
            set { _telefone = value; }
        }
        public string Locatario1
        {
            get { return _locatario != null ? _locatario.ToUpper() : _locatario; }
            set { _locatario = value; }
        }
        public string CpfLocatario1
        {
            get { return _cpfLocatario1 != null ? _cpfLocatario1.ToUpper() : _cpfLocatario1; }
            set { _cpfLocatario1 = value; }
        }
        /// <summary>
        /// Tenant prefixes and phones are plain auto-properties, read back unchanged, neither
        /// upper-cased nor trimmed, and validated and logged in that raw form.
        /// </summary>
        public string PrefixoLocatario1 { get; set; }
        public string TelefoneLocatario1 { get; set; }
        public string Locatario2
        {
            get { return _locatario2 != null ? _locatario2.ToUpper() : _locatario2; }
            set { _locatario2 = value; }
        }
        public string CpfLocatario2
        {
            get { return _cpfLocatario2 != null ? _cpfLocatario2.ToUpper() : _cpfLocatario2; }
            set { _cpfLocatario2 = value; }
        }
        public string PrefixoLocatario2 { get; set; }
        public string TelefoneLocatario2 { get; set; }
        public string Locatario3
        {
            get { return _locatario3 != null ? _locatario3.ToUpper() : _locatario3; }
            set { _locatario3 = value; }
        }
        public string CpfLocatario3
        {
            get { return _cpfLocatario3 != null ? _cpfLocatario3.ToUpper() : _cpfLocatario3; }
            set { _cpfLocatario3 = value; }
        }
        public string PrefixoLocatario3 { get; set; }
        public string TelefoneLocatario3 { get; set; }
        #endregion

        #region Validacoes

        /// <summary>
        /// Exposes Validate, not ValidateGarantia, as a delegate; JsonIgnore keeps it out of
        /// Newtonsoft.Json serialization.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Collects every failure instead of stopping at the first, pairing the property name with
        /// a resource message. Optional fields are checked only when non-blank, while Cep,
        /// Endereco, Numero, Bairro, Cidade and Estado must be filled.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var errorList = ValidationHelper.AddValue();

            // Length is measured on the getter's upper-cased value, so a 61-character Imobiliaria
            // yields MaiorQueLimite formatted with 60.
            if (!string.IsNullOrWhiteSpace(Imobiliaria) && Imobiliaria.Length > 60)
                errorList.AddValue("Imobiliaria", string.Format(Messages.MaiorQueLimite, 60));

            if (!string.IsNullOrWhiteSpace(Locatario1) && Locatario1.Length > 100)
                errorList.AddValue("Locatario1", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrWhiteSpace(Locatario2) && Locatario2.Length > 100)
                errorList.AddValue("Locatario2", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrWhiteSpace(Locatario3) && Locatario3.Length > 100)
                errorList.AddValue("Locatario3", string.Format(Messages.MaiorQueLimite, 100));

            // Each CPF is checked only when filled, so unused tenant slots pass;
            // ValidacaoDocumento alone decides whether a filled value is accepted.
            if (!string.IsNullOrWhiteSpace(CpfLocatario1) && !ValidationHelper.ValidacaoDocumento(CpfLocatario1))
                errorList.AddValue("CpfLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(CpfLocatario2) && !ValidationHelper.ValidacaoDocumento(CpfLocatario2))
                errorList.AddValue("CpfLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(CpfLocatario3) && !ValidationHelper.ValidacaoDocumento(CpfLocatario3))
                errorList.AddValue("CpfLocatario3", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Contato) && Contato.Length > 60)
                errorList.AddValue("Contato", string.Format(Messages.MaiorQueLimite, 60));

            if (!string.IsNullOrWhiteSpace(Prefixo) && !ValidationHelper.ValidacaoPrefixo(Prefixo))
                errorList.AddValue("Prefixo", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Telefone) && !ValidationHelper.ValidacaoTelefone(Telefone))
                errorList.AddValue("Telefone", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario1) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario1))
                errorList.AddValue("PrefixoLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario1) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario1))
                errorList.AddValue("TelefoneLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario2) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario2))
                errorList.AddValue("PrefixoLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario2) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario2))
                errorList.AddValue("TelefoneLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario3) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario3))
                errorList.AddValue("PrefixoLocatario3", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario3) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario3))
                errorList.AddValue("TelefoneLocatario3", Messages.Invalido);


            // For each field, these length checks and the required checks further down exclude
            // each other. A blank Bairro fails only as Obrigatorio and a 61-character one only as
            // MaiorQueLimite, so a field gets at most one entry.
            if (!string.IsNullOrWhiteSpace(Bairro) && Bairro.Length > 60)
                errorList.AddValue("Bairro", string.Format(Messages.MaiorQueLimite, 60));

            if (!string.IsNullOrWhiteSpace(Cidade) && Cidade.Length > 30)
                errorList.AddValue("Cidade", string.Format(Messages.MaiorQueLimite, 30));

            if (!string.IsNullOrWhiteSpace(Numero) && Numero.Length > 10)
                errorList.AddValue("Numero", string.Format(Messages.MaiorQueLimite, 10));


            // Format is tested only after presence, so a blank Cep yields Obrigatorio and never
            // Invalido as well; Estado follows the same pattern with ValidacaoEstado.
            if (string.IsNullOrWhiteSpace(Cep))
                errorList.AddValue("Cep", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoCep(Cep))
                errorList.AddValue("Cep", Messages.Invalido);

            if (string.IsNullOrWhiteSpace(Endereco))
                errorList.AddValue("Endereco", Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(Numero))
                errorList.AddValue("Numero", Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(Bairro))
                errorList.AddValue("Bairro", Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(Cidade))
                errorList.AddValue("Cidade", Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(Estado))
                errorList.AddValue("Estado", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEstado(Estado))
                errorList.AddValue("Estado", Messages.Invalido);

            return errorList;
        }

        /// <summary>
        /// Applies the same tenant rules as Validate to the three tenants' names, CPFs, prefixes
        /// and phones. Address, Imobiliaria and Contato are not examined, so a record can pass here
        /// and still fail Validate.
        /// </summary>
        public List<KeyValuePair<string, string>> ValidateGarantia()
        {
            var errorList = ValidationHelper.AddValue();

            if (!string.IsNullOrWhiteSpace(Locatario1) && Locatario1.Length > 100)
                errorList.AddValue("Locatario1", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrWhiteSpace(Locatario2) && Locatario2.Length > 100)
                errorList.AddValue("Locatario2", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrWhiteSpace(Locatario3) && Locatario3.Length > 100)
                errorList.AddValue("Locatario3", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrWhiteSpace(CpfLocatario1) && !ValidationHelper.ValidacaoDocumento(CpfLocatario1))
                errorList.AddValue("CpfLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(CpfLocatario2) && !ValidationHelper.ValidacaoDocumento(CpfLocatario2))
                errorList.AddValue("CpfLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(CpfLocatario3) && !ValidationHelper.ValidacaoDocumento(CpfLocatario3))
                errorList.AddValue("CpfLocatario3", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario1) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario1))
                errorList.AddValue("PrefixoLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario1) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario1))
                errorList.AddValue("TelefoneLocatario1", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario2) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario2))
                errorList.AddValue("PrefixoLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario2) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario2))
                errorList.AddValue("TelefoneLocatario2", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrefixoLocatario3) && !ValidationHelper.ValidacaoPrefixo(PrefixoLocatario3))
                errorList.AddValue("PrefixoLocatario3", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(TelefoneLocatario3) && !ValidationHelper.ValidacaoTelefone(TelefoneLocatario3))
                errorList.AddValue("TelefoneLocatario3", Messages.Invalido);

            return errorList;
        }

        #endregion

        #region Log

        /// <summary>
        /// Reads everything from item.Patrimonial, item.Coberturas and
        /// item.Documento.Controle.Ramo, so each must be non-null or a NullReferenceException is
        /// thrown. Returns two groups, the property details and then the coverages. Each tuple
        /// holds a label, a value and a third element that is always an empty string.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var list = new List<TupleList>()
            {
                new TupleList()
                {
                    // Blank values become "" rather than null; text fields are upper-cased, while
                    // Cep and Numero are copied as they are.
                    Tuples = new ObservableCollection<Tuple<string, string, string>>()
                    {
                        new Tuple<string, string, string>("CEP", string.IsNullOrWhiteSpace(item.Patrimonial.Cep) ? "" : item.Patrimonial.Cep, ""),
                        new Tuple<string, string, string>("ENDEREÇO", string.IsNullOrWhiteSpace(item.Patrimonial.Endereco) ? "" : item.Patrimonial.Endereco.ToUpper(), ""),
                        new Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(item.Patrimonial.Numero) ? "" : item.Patrimonial.Numero, ""),
                        new Tuple<string, string, string>("COMPLEMENTO", string.IsNullOrWhiteSpace(item.Patrimonial.Complemento) ? "" : item.Patrimonial.Complemento.ToUpper(), ""),
                        new Tuple<string, string, string>("BAIRRO", string.IsNullOrWhiteSpace(item.Patrimonial.Bairro) ? "" : item.Patrimonial.Bairro.ToUpper(), ""),
                        new Tuple<string, string, string>("CIDADE", string.IsNullOrWhiteSpace(item.Patrimonial.Cidade) ? "" : item.Patrimonial.Cidade.ToUpper(), ""),
                        new Tuple<string, string, string>("ESTADO", string.IsNullOrWhiteSpace(item.Patrimonial.Estado) ? "" : item.Patrimonial.Estado.ToUpper(), ""),
                        new Tuple<string, string, string>("BENS", string.IsNullOrWhiteSpace(item.Patrimonial.Bens) ? "" : item.Patrimonial.Bens.ToUpper(), ""),
                        new Tuple<string, string, string>("OBSERVAÇÕES", string.IsNullOrWhiteSpace(item.Patrimonial.Item.Observacao) ? "" : item.Patrimonial.Item.Observacao.ToUpper(), ""),
                    }
                }
            };

            // The extra rows are appended only when the ramo Id equals 15; any other Id logs just
            // the address, Bens and Observacao rows.
            if (item.Documento.Controle.Ramo.Id == 15)
            {
                // Nullable enums are rendered through GetDescription() when set and as "" when
                // null.
                list[0].Tuples.Add(new Tuple<string, string, string>("UTILIZAÇÃO", item.Patrimonial.Utilizacao.HasValue ? item.Patrimonial.Utilizacao.Value.GetDescription() : "", ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("IMOBILIÁRIA", string.IsNullOrWhiteSpace(item.Patrimonial.Imobiliaria) ? "" : item.Patrimonial.Imobiliaria.ToUpper(), ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("CONTATO", string.IsNullOrWhiteSpace(item.Patrimonial.Contato) ? "" : item.Patrimonial.Contato.ToUpper(), ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("TIPO TELEFONE", item.Patrimonial.Tipo.HasValue ? item.Patrimonial.Tipo.Value.GetDescription() : "", ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("PREFIXO", string.IsNullOrWhiteSpace(item.Patrimonial.Prefixo) ? "" : item.Patrimonial.Prefixo.ToUpper(), ""));
                // This row reuses the address label NÚMERO, but its value is the contact Telefone.
                list[0].Tuples.Add(new Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(item.Patrimonial.Telefone) ? "" : item.Patrimonial.Telefone.ToUpper(), ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("LOCATÁRIO 1", string.IsNullOrWhiteSpace(item.Patrimonial.Locatario1) ? "" : item.Patrimonial.Locatario1.ToUpper(), ""));
                // Tenant prefixes and phones are logged without upper-casing, unlike the tenant
                // names.
                list[0].Tuples.Add(new Tuple<string, string, string>("PREFIXO LOCATÁRIO 1", string.IsNullOrWhiteSpace(item.Patrimonial.PrefixoLocatario1) ? "" : item.Patrimonial.PrefixoLocatario1, ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("NÚMERO LOCATÁRIO 1", string.IsNullOrWhiteSpace(item.Patrimonial.TelefoneLocatario1) ? "" : item.Patrimonial.TelefoneLocatario1, ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("LOCATÁRIO 2", string.IsNullOrWhiteSpace(item.Patrimonial.Locatario2) ? "" : item.Patrimonial.Locatario2.ToUpper(), ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("PREFIXO LOCATÁRIO 2", string.IsNullOrWhiteSpace(item.Patrimonial.PrefixoLocatario2) ? "" : item.Patrimonial.PrefixoLocatario2, ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("NÚMERO LOCATÁRIO 2", string.IsNullOrWhiteSpace(item.Patrimonial.TelefoneLocatario2) ? "" : item.Patrimonial.TelefoneLocatario2, ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("LOCATÁRIO 3", string.IsNullOrWhiteSpace(item.Patrimonial.Locatario3) ? "" : item.Patrimonial.Locatario3.ToUpper(), ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("PREFIXO LOCATÁRIO 3", string.IsNullOrWhiteSpace(item.Patrimonial.PrefixoLocatario3) ? "" : item.Patrimonial.PrefixoLocatario3, ""));
                list[0].Tuples.Add(new Tuple<string, string, string>("NÚMERO LOCATÁRIO 3", string.IsNullOrWhiteSpace(item.Patrimonial.TelefoneLocatario3) ? "" : item.Patrimonial.TelefoneLocatario3, ""));
            }

            // Heading labels end in '$' and carry empty values, and leading spaces nest each
            // coverage's rows under its heading. With no coverages, this group holds only the
            // COBERTURAS$ row.
            var coberturas = new ObservableCollection<Tuple<string, string, string>>() { new Tuple<string, string, string>("COBERTURAS$", "", "") };
            foreach (var cobertura in item.Coberturas)
            {
                // Numbering is 1-based from IndexOf, so the first coverage is COBERTURA 1. IndexOf
                // returns the position of the first equal element, so an entry that appears twice
                // repeats the earlier number.
                coberturas.Add(new Tuple<string, string, string>($"   COBERTURA {item.Coberturas.IndexOf(cobertura) + 1}$", "", ""));
                coberturas.Add(new Tuple<string, string, string>("      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cobertura.Observacao) ? "" : cobertura.Observacao.ToUpper(), ""));
                // Amounts use the pt-BR currency format with user overrides off, so 1234.5 renders
                // as R$ 1.234,50 whatever the machine's settings.
                coberturas.Add(new Tuple<string, string, string>("      PRÊMIO", cobertura.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new Tuple<string, string, string>("      FRANQUIA", cobertura.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new Tuple<string, string, string>("      L.M.I.", cobertura.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }

            // Coverages become the second TupleList, after the details group.
            list.Add(new TupleList() { Tuples = coberturas });

            return list;
        }

        #endregion
    }
}
