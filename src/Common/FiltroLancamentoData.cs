/*
 * Date choices for entries. Because the numbers match FiltroLancamento for these three names, a
 * cast between the two enums keeps them.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FiltroLancamentoData
    {
        [Description("VENCIMENTO")]
        Vencimento = 0,

        [Description("DATA DE BAIXA")]
        Baixa = 1,

        [Description("DATA PAGAMENTO")]
        Pagamento = 2
    }
}
