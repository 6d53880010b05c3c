/*
 * Filter modes for entries, numbered 0 to 5. Vencimento, Baixa and Pagamento have the same numbers
 * as in FiltroLancamentoData.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FiltroLancamento
    {
        [Description("VENCIMENTO")]
        Vencimento = 0,

        [Description("BAIXA")]
        Baixa = 1,

        [Description("PAGAMENTO")]
        Pagamento = 2,

        [Description("FORNECEDOR")]
        Fornecedor = 3,

        [Description("LANÇAMENTO")]
        Lancamento = 4,

        [Description("PERSONALIZADO")]
        Personalizado = 5
    }
}
