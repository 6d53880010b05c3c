/*
 * SinteticoFinanceiro holds summary totals for one account: credit, debit, net values and counts
 * of filtered and selected entries, all filled in by callers.
 */
namespace Gestor.Model.Domain.Financeiro
{
    public class SinteticoFinanceiro
    {
        public BancosContas Conta { get; set; }
        public int Selecionados { get; set; }
        public decimal Credito { get; set; }
        public decimal Debito { get; set; }
        /// <summary>
        /// Liquido is stored as assigned and is not computed from Credito and Debito here.
        /// </summary>
        public decimal Liquido { get; set; }
        public decimal LiquidoPago { get; set; }
        public int Filtrados { get; set; }
        public decimal LiquidoSelecionados { get; set; }
    }
}
