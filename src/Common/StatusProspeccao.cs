/*
 * Prospect states numbered 1 (Agendado) to 5 (EmAndamento); the explicit "= 1" keeps each
 * underlying value equal to its OldValue string.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusProspeccao
    {
        [OldValue("1")][Description("AGENDADO")] Agendado = 1,
        [OldValue("2")][Description("GANHO")] Ganho,
        [OldValue("3")][Description("PERDIDO")] Perdido,
        [OldValue("4")][Description("NÃO TRABALHADO")] NaoTrabalhado,
        [OldValue("5")][Description("EM ANDAMENTO")] EmAndamento
    }
}
