/*
 * Eight members numbered explicitly from 1 to 8, each with a Description label. No member is 0, so
 * default(TipoPerda) is unnamed. Outros takes the last value, 8.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoPerda
    {
        [Description("CONSTATAÇÃO")]
        Constatacao = 1,
        [Description("PARCIAL")]
        Parcial = 2,
        [Description("TOTAL")]
        Total = 3,
        [Description("ROUBO/FURTO")]
        RouboFurto = 4,
        [Description("MORTE")]
        Morte = 5,
        [Description("INVALIDEZ")]
        Invalidez = 6,
        [Description("PERDA DE RENDA")]
        PerdaRenda = 7,
        [Description("OUTROS")]
        Outros = 8
    }
}
