/*
 * Holds a person's record tied to a Cliente (name, documents, phone, e-mail, licence, bank details
 * and dates), keeping the raw text in backing fields while the getters return normalised copies.
 * Validate reads through those getters, so each length check measures the cased and mostly trimmed
 * value rather than what was stored. It adds one message per failing field instead of stopping at
 * the first, and ValidationEvent exposes the same method as a delegate that runs against whatever
 * values are current when it is called.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class MaisContato : DomainBase, IDomain
    {
        #region Variables

        /// <summary>
        /// Backing fields keep text exactly as assigned; casing and trimming happen only on read.
        /// </summary>
        string _nome;
        string _documento;
        string _identidade;
        string _prefixo;
        string _telefone;
        string _email;
        string _habilitacao;
        string _banco;
        string _agencia;
        string _conta;

        #endregion

        #region Properties

        public Cliente Cliente { get; set; }

        public TipoTelefone? Tipo { get; set; }

        /// <summary>
        /// Upper-cased but not trimmed, so leading or trailing spaces still count toward the
        /// 90-character limit in Validate.
        /// </summary>
        [Log(true)]
        public string Nome { get { return _nome?.ToUpper(); } set { _nome = value; } }

        [Log(true)]
        public DateTime? Nascimento { get; set; }

        /// <summary>
        /// Trimmed on read: " 123 " comes back as "123", so the 30-character check in Validate
        /// measures 3.
        /// </summary>
        [Log(true)]
        public string Documento { get { return _documento?.ToUpper().Trim(); } set { _documento = value; } }

        [Log(true)]
        public string Identidade { get { return _identidade?.ToUpper().Trim(); } set { _identidade = value; } }

        [Log(true)]
        public DateTime? Expedicao { get; set; }

        [Log(true)]
        public Parentesco? Parentesco { get; set; }

        [Log(true)]
        public string Prefixo { get { return _prefixo?.ToUpper().Trim(); } set { _prefixo = value; } }

        [Log(true)]
        public string Telefone { get { return _telefone?.ToUpper().Trim(); } set { _telefone = value; } }

        /// <summary>
        /// E-mail is the one text property that is lower-cased instead of upper-cased; a null
        /// backing field stays null through the ?. chain.
        /// </summary>
        [Log(true)]
        public string Email { get { return _email?.ToLower().Trim(); } set { _email = value; } }

        [Log(true)]
        public string Habilitacao { get { return _habilitacao?.ToUpper().Trim(); } set { _habilitacao = value; } }

        [Log(true)]
        public DateTime? PrimeiraHabilitacao { get; set; }

        [Log(true)]
        public Profissao Profissao { get; set; }

        /// <summary>
        /// Like Nome, Banco is upper-cased without trimming, so padding counts toward its
        /// 15-character limit.
        /// </summary>
        public string Banco { get { return _banco?.ToUpper(); } set { _banco = value; } }

        [Log(true)]
        public string Agencia { get { return _agencia?.ToUpper().Trim(); } set { _agencia = value; } }

        [Log(true)]
        public string Conta { get { return _conta?.ToUpper().Trim(); } set { _conta = value; } }

        public bool Excluido { get; set; }
        #endregion

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialised output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Each failing check appends to the list from ValidationHelper.AddValue() a key naming the
        /// field, some with a second part after a pipe, plus a message. The checks are independent,
        /// so several fields can fail in one call.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            List<KeyValuePair<string, string>> messages = ValidationHelper.AddValue();

            // Null, empty or blank values skip the length test entirely; only a non-blank value
            // over the limit is reported.
            if (!string.IsNullOrWhiteSpace(this.Nome) && this.Nome.Length > 90)
                ValidationHelper.AddValue(messages, "Nome", string.Format(Messages.MaiorQueLimite, 90));


            // Null skips the check. A date passes from 1753-01-01 through 9999-12-31 00:00
            // inclusive: 1752-12-31 fails the first comparison, and any time after midnight on
            // 9999-12-31 compares greater and fails. Expedicao and Nascimento repeat this rule.
            if (this.PrimeiraHabilitacao != null && (DateTime.Compare((DateTime)this.PrimeiraHabilitacao, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare((DateTime)this.PrimeiraHabilitacao, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(messages, "PrimeiraHabilitacao|PRIMEIRA HABILITAÇÃO", string.Format(Messages.DataInvalida));


            if (this.Expedicao != null && (DateTime.Compare((DateTime)this.Expedicao, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare((DateTime)this.Expedicao, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(messages, "Expedicao|EXPEDIÇÃO", string.Format(Messages.DataInvalida));


            if (this.Nascimento != null && (DateTime.Compare((DateTime)this.Nascimento, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare((DateTime)this.Nascimento, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(messages, "Nascimento", string.Format(Messages.DataInvalida));


            if (!string.IsNullOrWhiteSpace(this.Documento) && this.Documento.Length > 30)
                ValidationHelper.AddValue(messages, "Documento", string.Format(Messages.MaiorQueLimite, 30));


            if (!string.IsNullOrWhiteSpace(this.Identidade) && this.Identidade.Length > 40)
                ValidationHelper.AddValue(messages, "Identidade", string.Format(Messages.MaiorQueLimite, 40));


            if (!string.IsNullOrWhiteSpace(this.Prefixo) && this.Prefixo.Length > 6)
                ValidationHelper.AddValue(messages, "Prefixo", string.Format(Messages.MaiorQueLimite, 6));


            // Telefone and Prefixo are checked separately, at 11 and 6 characters after trimming.
            if (!string.IsNullOrWhiteSpace(this.Telefone) && this.Telefone.Length > 11)
                ValidationHelper.AddValue(messages, "Telefone", string.Format(Messages.MaiorQueLimite, 11));


            if (!string.IsNullOrWhiteSpace(this.Email) && this.Email.Length > 80)
                ValidationHelper.AddValue(messages, "Email|E-MAIL", string.Format(Messages.MaiorQueLimite, 80));


            if (!string.IsNullOrWhiteSpace(this.Habilitacao) && this.Habilitacao.Length > 40)
                ValidationHelper.AddValue(messages, "Habilitacao|HABILITAÇÃO", string.Format(Messages.MaiorQueLimite, 40));


            if (!string.IsNullOrWhiteSpace(this.Banco) && this.Banco.Length > 15)
                ValidationHelper.AddValue(messages, "Banco", string.Format(Messages.MaiorQueLimite, 15));

            if (!string.IsNullOrWhiteSpace(this.Agencia) && this.Agencia.Length > 15)
                ValidationHelper.AddValue(messages, "Agencia|AGÊNCIA", string.Format(Messages.MaiorQueLimite, 15));

            if (!string.IsNullOrWhiteSpace(this.Conta) && this.Conta.Length > 20)
                ValidationHelper.AddValue(messages, "Conta", string.Format(Messages.MaiorQueLimite, 20));


            return messages;
        }
    }
}
