/*
 * Four members numbered 0 to 3, with each OldValue string one above its value. For example,
 * Condominio is 2 and has OldValue 3.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoResidencia
    {
        [OldValue("1")]
        [Description("CASA")]
        Casa = 0,
        [OldValue("2")]
        [Description("APARTAMENTO")]
        Apartamento = 1,
        [OldValue("3")]
        [Description("CONDOMÍNIO")]
        Condominio = 2,
        [OldValue("4")]
        [Description("OUTROS")]
        Outros = 3
    }
}
