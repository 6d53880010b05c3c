/*
 * Coverage types numbered 1 (Compreensiva) to 5 (RouboFurto). The explicit start keeps each value
 * equal to its OldValue; for example, DanosTerceiros is 3 and carries "3".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoCobertura
    {
        [OldValue("1")][Description("COMPREENSIVA")] Compreensiva = 1,
        [OldValue("2")][Description("INCÊNDIO E ROUBO/FURTO")] IncendioRouboFurto,
        [OldValue("3")][Description("DANOS A TERCEIROS")] DanosTerceiros,
        [OldValue("4")][Description("PASSAGEIROS")] Passageiros,
        [OldValue("5")][Description("ROUBO/FURTO")] RouboFurto
    }
}
