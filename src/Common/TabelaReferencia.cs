/*
 * Two reference tables, Molicar (0) and Fipe (1), whose OldValue strings equal their zero-based
 * values.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TabelaReferencia
    {
        [OldValue("0")][Description("MOLICAR")] Molicar,
        [OldValue("1")][Description("FIPE")] Fipe
    }
}
