/*
 * Two valuation kinds, market value (0) and determined value (1), each with an OldValue digit
 * equal to its number.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Correcao
    {
        [Description("VALOR DE MERCADO"), OldValue("0")]
        Mercado = 0,

        [Description("VALOR DETERMINADO"), OldValue("1")]
        Determinado = 1
    }
}
