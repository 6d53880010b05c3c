/*
 * Construction grades from SUPERIOR to INFERIOR. With no explicit start they take 0 to 3, while
 * OldValue runs "1" to "4", one higher.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoConstrucao
    {
        [OldValue("1")][Description("SUPERIOR")] SUPERIOR,
        [OldValue("2")][Description("SÓLIDA")] SOLIDA,
        [OldValue("3")][Description("MISTA")] MISTA,
        [OldValue("4")][Description("INFERIOR")] INFERIOR
    }
}
