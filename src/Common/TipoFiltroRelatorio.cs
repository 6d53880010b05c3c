/*
 * Eight members with implicit values 0 to 7 and Description labels. Seguradora is 0 and so is the
 * default.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoFiltroRelatorio
    {
        [Description("SEGURADORA")]
        Seguradora,
        [Description("RAMO")]
        Ramo,
        [Description("VENDEDOR")]
        Vendedor,
        [Description("ESTIPULANTE")]
        Estipulante,
        [Description("PRODUTO")]
        Produto,
        [Description("STATUS")]
        Status,
        [Description("TIPO VENDEDOR")]
        TipoVendedor,
        /// <summary>
        /// The label for Negocio is NEGÓCIO CORRETORA, so the member name alone does not match the
        /// label text.
        /// </summary>
        [Description("NEGÓCIO CORRETORA")]
        Negocio
    }
}
