/*
 * One seller's line in the payment report: identity and bank details as text, then eight decimal
 * amounts tagged VALOR for advances, repasse, reversals, discount and net repasse. Every property
 * is a plain auto-property, so none is computed from the others.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Pagamento
{
    public class AgrupamentoVendedor
    {

        [Description("VENDEDOR")]
        public string Vendedor { get; set; }

        [Description("CPF")]
        public string CPF { get; set; }

        [Description("BANCO")]
        public string Banco { get; set; }

        [Description("Nº AGÊNCIA")]
        public string Agencia { get; set; }

        [Description("Nº CONTA")]
        public string Conta { get; set; }

        [Tipo("VALOR")]
        [Description("ADIANTAMENTOS (+)")]
        public decimal Credito { get; set; }

        [Tipo("VALOR")]
        [Description("ADIANTAMENTOS (-)")]
        public decimal Debito { get; set; }

        /// <summary>
        /// Adiantamento is not derived from Credito and Debito here, so whoever fills the row must
        /// keep each net figure consistent with its parts.
        /// </summary>
        [Tipo("VALOR")]
        [Description("ADIANTAMENTO LÍQUIDO")]
        public decimal Adiantamento { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE (+)")]
        public decimal Repasse { get; set; }

        [Tipo("VALOR")]
        [Description("ESTORNOS (-)")]
        public decimal Estorno { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE BRUTO")]
        public decimal RepasseBruto { get; set; }

        [Tipo("VALOR")]
        [Description("DESCONTO")]
        public decimal Desconto { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE LÍQUIDO")]
        public decimal ValorLiquido { get; set; }
    }


}
