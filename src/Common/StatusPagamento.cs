/*
 * All (0) is displayed as "SEM PENDÊNCIA", followed by Pending (1) and Notified (2); none of them
 * carries an OldValue code.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusPagamento
    {
        [Description("SEM PENDÊNCIA")] All,
        [Description("PAGAMENTO PENDENTE")] Pending,
        [Description("PENDÊNCIA NOTIFICADA")] Notified
    }
}
