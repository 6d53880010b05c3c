/*
 * Two members with explicit values, Protocolo at 0 and Etiqueta at 1, each with a Description
 * label.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoProtocoloEtiqueta
    {
        [Description("PROTOCOLO")]
        Protocolo = 0,
        [Description("ETIQUETA")]
        Etiqueta = 1
    }
}
