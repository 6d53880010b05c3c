/*
 * Three members with implicit values 0 to 2 and a Description label each. Outros is 0 and is
 * therefore the default.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoEmail
    {
        [Description("OUTROS")]
        Outros,
        [Description("GOOGLE")]
        Google,
        [Description("MS OFFICE 365")]
        Office365
    }
}
