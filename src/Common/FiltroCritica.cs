/*
 * The two criteria a review filter can use, client (0) or user (1).
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FiltroCritica
    {
        [Description("CLIENTE")]
        Cliente = 0,

        [Description("USUÁRIO")]
        Usuario = 1
    }
}
