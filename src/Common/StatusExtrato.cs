/*
 * Statement states start at 1, so Pendente, IncompletoFinalizado and Baixado take 1 to 3 and equal
 * their OldValue codes.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusExtrato
    {
        [OldValue("1")][Description("PENDENTE")] Pendente = 1,
        [OldValue("2")][Description("INCOMPLETO")] IncompletoFinalizado,
        [OldValue("3")][Description("BAIXADO")] Baixado,
        [Description("TODOS")] Todos
    }
}
