/*
 * Lancamento holds one financial entry: its account, payment type, texts, installment, due date,
 * amount, settlement and payment data, sign and observation. Validate gathers every rule failure
 * into one list of key and message pairs instead of stopping at the first, starting with the
 * failures from its Controle. ValidationEvent hands Validate out as a delegate. The text
 * properties keep the value as assigned and return it upper-cased, so each length check measures
 * the upper-cased text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Gestor.Model;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    public class Lancamento : DomainBase, IDomain
    {
        private string _historico;
        private string _documento;
        private string _complemento;
        private string _competencia;

        /// <summary>
        /// Backing field for ValorPago, whose getter turns an unset value into 0.
        /// </summary>
        private decimal? _valorPago;

        public bool Selecionado { get; set; }
        public ControleFinanceiro Controle { get; set; }

        [Log]
        public BancosContas Conta { get; set; }

        [Log]
        [Description("TIPO PAGAMENTO")]
        public TipoPagamento TipoPagamento { get; set; }

        [Log]
        [Description("HISTÓRICO")]

        public string Historico
        {
            get { return _historico?.ToUpper(); }
            set { _historico = value; }
        }

        [Log]
        public string Documento
        {
            get { return _documento?.ToUpper(); }
            set { _documento = value; }
        }

        [Log]
        public string Complemento
        {
            get { return _complemento?.ToUpper(); }
            set { _complemento = value; }
        }

        [Log]
        [Description("COMPETÊNCIA")]
        public string Competencia
        {
            get { return _competencia?.ToUpper(); }
            set { _competencia = value; }
        }

        [Log]
        public int Parcela { get; set; }

        [Log]
        public DateTime Vencimento { get; set; }

        [Log]
        public decimal Valor { get; set; }

        [Log]
        [Description("DATA DA BAIXA")]
        public DateTime? Baixa { get; set; }

        [Log]
        [Description("VALOR PAGO")]
        public decimal? ValorPago
        {
            // A null stored value reads back as 0, so callers never see null here and the negative
            // check in Validate only fails for an explicit negative amount.
            get { return _valorPago ?? 0; }
            set { _valorPago = value; }
        }

        [Log]
        public DateTime? Pagamento { get; set; }

        [Log]
        public Sinal Sinal { get; set; }

        [Log]
        [Description("OBSERVAÇÃO")]
        public string Observacao { get; set; }
        public bool Baixado { get; set; }

        [Log]
        [Description("CÓDIGO BANCO")]
        public string CodigoBanco { get; set; }

        [Log]
        [Description("DATA LANÇAMENTO")]
        public DateTime? DataLancamento { get; set; }

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialized output, while callers can still run
        /// Validate through it.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            // Starts an empty list that each check below appends to, so one call reports all
            // failures together.
            var list = Helper.ValidationHelper.AddValue();

            // Controle is used without a null check, so it must be set before Validate runs.
            list.AddRange(Controle.Validate());

            // A blank text and an overlong one give different messages, and only one of the two is
            // ever reported; for example, 101 characters fails with the 100 limit.
            if (string.IsNullOrWhiteSpace(Historico))
                Helper.ValidationHelper.AddValue(list, "Historico", Messages.Obrigatorio);

            else if (Historico.Length > 100)
                Helper.ValidationHelper.AddValue(list, "Historico", string.Format(Messages.MaiorQueLimite, 100));

            // Zero counts as missing, so an entry must carry a positive amount.
            if (Valor <= 0)
                Helper.ValidationHelper.AddValue(list, "Valor", Messages.Obrigatorio);

            if (ValorPago < 0)
                Helper.ValidationHelper.AddValue(list, "ValorPago", Messages.Obrigatorio);

            // The message also tells the user to register a bank account first when none exists.
            if (Conta == null)
                Helper.ValidationHelper.AddValue(list, "Conta|CONTA CORRENTE",Messages.Obrigatorio + "\nSE NÃO HOUVER NENHUMA CONTA CORRENTE CADASTRADA\nACESSE A TELA BANCOS E CONTAS PARA INCLUIR");

            // Documento, Competencia and Complemento are optional, so their limits apply only when
            // they hold non-blank text.
            if (!string.IsNullOrWhiteSpace(Documento))
                if (Documento.Length > 50)
                    Helper.ValidationHelper.AddValue(list, "Documento", string.Format(Messages.MaiorQueLimite, 50));

            if (!string.IsNullOrWhiteSpace(Competencia))
                if (Competencia.Length > 8)
                    Helper.ValidationHelper.AddValue(list, "Competencia|COMPETÊNCIA", string.Format(Messages.MaiorQueLimite, 8));

            if (!string.IsNullOrWhiteSpace(Complemento))
                if (Complemento.Length > 50)
                    Helper.ValidationHelper.AddValue(list, "Complemento", string.Format(Messages.MaiorQueLimite, 50));

            // Baixa is checked only when set and must fall from 1753-01-01 through 9999-12-31 at
            // midnight; a null Baixa skips the check.
            if (Baixa != null && (DateTime.Compare(Baixa ?? DateTime.MinValue, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Baixa ?? DateTime.MinValue, new DateTime(9999, 12, 31)) > 0))              
                Helper.ValidationHelper.AddValue(list, "Baixa", string.Format(Messages.DataInvalida));

            // Vencimento is not nullable, so an unset value of DateTime.MinValue (year 1) fails
            // this check and a due date must always be given.
            if (DateTime.Compare(Vencimento, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Vencimento, new DateTime(9999, 12, 31)) > 0)
                Helper.ValidationHelper.AddValue(list, "Vencimento", string.Format(Messages.DataInvalida));

            if (Pagamento != null && (DateTime.Compare(Pagamento ?? DateTime.MinValue, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Pagamento ?? DateTime.MinValue, new DateTime(9999, 12, 31)) > 0))
                Helper.ValidationHelper.AddValue(list, "Pagamento", string.Format(Messages.DataInvalida));

            // An entry flagged as settled must carry a settlement date, even though Baixa alone is
            // optional.
            if(Baixa == null && Baixado)
                Helper.ValidationHelper.AddValue(list, "Baixa", "NÃO É POSSÍVEL SALVAR UM DOCUMENTO SEM DATA DE BAIXA QUANDO O LANÇAMENTO POSSUÍ BAIXA");

            return list;
        }
    }
}
