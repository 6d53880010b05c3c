/*
 * Five financial summary kinds numbered 0 to 4, with Portuguese labels and no OldValue codes.
 * PlanoRaiz's label "PLANO" is distinct from Plano's "PLANO DE CONTAS".
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum SinteticoFinanceiroTipo
    {
        [Description("PLANO DE CONTAS")] Plano,
        [Description("CENTRO DE CUSTO")] Centro,
        [Description("FORNECEDOR")] Fornecedor,
        [Description("CONTA CORRENTE")] Conta,
        [Description("PLANO")] PlanoRaiz
    }
}
