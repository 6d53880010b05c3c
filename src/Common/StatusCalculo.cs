/*
 * Calculation states numbered 0 (NaoCalculado) to 6 (Salvando), with no OldValue codes. Their
 * Description labels are mixed case, unlike the upper-case labels of the other enums here.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusCalculo
    {
        [Description("Não Calculado")] NaoCalculado,
        [Description("Em Andamento")] EmAndamento,
        [Description("Ganho")] Ganho,
        [Description("Perdido")] Perdido,
        [Description("Enviado")] Enviado,
        [Description("Calculando")] Calculando,
        [Description("Salvando")] Salvando
    }
}
