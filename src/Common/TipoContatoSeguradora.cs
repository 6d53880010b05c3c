/*
 * Three members with implicit values 0 to 2, each carrying a Description label for the converter
 * attached to the type.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoContatoSeguradora
    {
        [Description("CONTATO")]
        Contato,
        /// <summary>
        /// ToString gives Assistencia, but the Description reads ASSISTÊNCIA 24HS, so the two texts
        /// cannot be used in place of each other.
        /// </summary>
        [Description("ASSISTÊNCIA 24HS")]
        Assistencia,
        [Description("EMAIL")]
        Email
    }
}
