/*
 * Task states Pendente (0), Reagendado (1) and Realizado (2), with upper-case Portuguese labels
 * and no OldValue codes.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusTarefa
    {
        [Description("PENDENTE")] Pendente,
        [Description("REAGENDADO")] Reagendado,
        [Description("REALIZADO")] Realizado
    }
}
