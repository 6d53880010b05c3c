/*
 * Three members with implicit values 0 to 2 and Description labels. NomeSobrenome is 0 and so is
 * the default.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum  TipoFiltroCliente
    {
        [Description("NOME OU SOBRENOME")]
        NomeSobrenome,
        [Description("NOME APENAS")]
        Nome,
        [Description("NOME E DOCS")]
        NomeDocumentos
    }
}
