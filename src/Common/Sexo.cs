/*
 * Two sexes with Description labels and two code strings: OldValue equals the underlying value (0,
 * 1), while OldValue2 is one higher (1, 2).
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Sexo
    {
        [OldValue("0"), OldValue2("1"), Description("MASCULINO")] Masculino,
        [OldValue("1"), OldValue2("2"), Description("FEMININO")] Feminino
    }
}
