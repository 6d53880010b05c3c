/*
 * Credito (0) and Debito (1), each OldValue string matching its underlying value, with Portuguese
 * display labels.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Sinal
    {
        [OldValue("0"), Description("CRÉDITO")] Credito,
        [OldValue("1"), Description("DÉBITO")] Debito
    }
}
