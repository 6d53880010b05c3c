/*
 * Two members numbered 1 and 2. With no member at 0, the default value is unnamed.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoMoradia
    {
        [Description("APARTAMENTO")]
        Apartamento = 1,
        [Description("CASA")]
        Casa = 2
    }
}
