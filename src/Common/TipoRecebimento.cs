/*
 * Two members numbered 1 and 2, with matching OldValue strings. No member is 0, so the default
 * value is unnamed.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoRecebimento
    {
        [OldValue("1")]
        [Description("PARCELA")]
        Parcela = 1,
        [OldValue("2")]
        [Description("FATURA")]
        Fatura = 2
    }
}
