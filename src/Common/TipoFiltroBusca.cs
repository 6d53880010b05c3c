/*
 * Two members, Aproximado at 0 and Igual at 1, each with a Description label. Aproximado is the
 * default.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoFiltroBusca
    {
        [Description("APROXIMADO")]
        Aproximado,
        [Description("IGUAL")]
        Igual
    }
}
