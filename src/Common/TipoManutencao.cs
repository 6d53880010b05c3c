/*
 * Four members. Renovacao is pinned to 0, and the rest follow implicitly as 1, 2 and 3 in
 * declaration order.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoManutencao
    {
        [Description("RENOVAÇÃO")]
        Renovacao = 0,
        [Description("ENDOSSO")]
        Endosso,
        [Description("REATIVAR")]
        Reativar,
        [Description("CANCELAR")]
        Cancelar
    }
}
