/*
 * Two members, Pagamento at 0 and Recebimento at 1, each with an OldValue matching its number.
 * Pagamento is the default.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoRecibo
    {
        [OldValue("0")]
        [Description("PAGAMENTO")]
        Pagamento = 0,
        [OldValue("1")]
        [Description("RECEBIMENTO")]
        Recebimento = 1
    }
}
