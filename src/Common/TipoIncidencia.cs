/*
 * Two members numbered 1 and 2, each with a matching OldValue string. No member is 0, so
 * default(TipoIncidencia) is unnamed.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoIncidencia
    {
        [OldValue("1")]
        [Description("SOBRE A COMISSÃO")]
        SobreComissao = 1,
        [OldValue("2")]
        [Description("SOBRE O PRÊMIO LÍQUIDO")]
        SobrePremioLiquido = 2
    }
}
