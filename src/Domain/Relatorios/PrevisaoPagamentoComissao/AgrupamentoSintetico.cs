/*
 * One row of the grouped commission-payment forecast: a name with its forecast payment and net
 * forecast, both decimals tagged VALOR.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.PrevisaoPagamentoComissao
{
    public class AgrupamentoSintetico
    {
        [Description("NOME")]
        public string Nome { get; set; }

        [Tipo("VALOR")]
        [Description("PREVISÃO DE PAGAMENTO")]
        public decimal PrevisaoPagamento { get; set; }

        [Tipo("VALOR")]
        [Description("PREVISÃO LÍQUIDA")]
        public decimal PrevisaoLiquida { get; set; }
    }
}
