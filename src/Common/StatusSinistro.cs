/*
 * Claim states numbered 1 (EmAndamento) to 5 (Terceiro). Starting at 1 keeps each value equal to
 * its OldValue; for example, Negado is 4 and carries "4".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusSinistro
    {
        [OldValue("1")][Description("EM ANDAMENTO")] EmAndamento = 1,
        [OldValue("2")][Description("LIQUIDADO")] Liquidado,
        [OldValue("3")][Description("LIQUIDADO SEM INDENIZAÇÃO")] SemIndenizacao,
        [OldValue("4")][Description("NEGADO")] Negado,
        [OldValue("5")][Description("ATENDIDO COMO TERCEIRO")] Terceiro
    }
}
