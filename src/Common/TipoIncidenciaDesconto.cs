/*
 * Two members with explicit values, Ambos at 0 and Positivos at 1, labelled by Description. Ambos
 * is the default.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoIncidenciaDesconto
    {
        [Description("AMBOS")]
        Ambos = 0,
        [Description("SOMENTE POSITIVOS")]
        Positivos = 1
    }
}
