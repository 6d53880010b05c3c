/*
 * One row of a grouped payment summary: a name with its repasse and net value, both decimals
 * tagged VALOR.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Pagamento
{
    public class AgrupamentoPagamentoSintetico
    {
        [Description("NOME")]
        public string Nome { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE")]
        public decimal Repasse { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR LÍQUIDO")]
        public decimal VlrLiquido { get; set; }
    }

}
