/*
 * Seven members numbered explicitly from 1 to 7. Each has an OldValue string matching its number
 * and an upper-case Description label.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoEndereco
    {
        /// <summary>
        /// No member has the value 0. A default(TipoEndereco) or an unset field therefore holds 0,
        /// which is not a named member.
        /// </summary>
        [OldValue("1")]
        [Description("OUTROS")]
        Outros = 1,
        [OldValue("2")]
        [Description("CORRESPONDÊNCIA")]
        Correspondencia = 2,
        [OldValue("3")]
        [Description("RESIDENCIAL")]
        Residencial = 3,
        [OldValue("4")]
        [Description("COMERCIAL")]
        Comercial = 4,
        [OldValue("5")]
        [Description("RECADO")]
        Recado = 5,
        [OldValue("6")]
        [Description("COBRANÇA")]
        Cobranca = 6,
        [OldValue("7")]
        [Description("FINANCEIRO")]
        Financeiro = 7
    }
}
