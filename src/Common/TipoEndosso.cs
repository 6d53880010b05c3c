/*
 * Seven members numbered explicitly from 0 to 6. Each has an OldValue string equal to its number
 * and an upper-case Description label.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoEndosso
    {
        [OldValue("0")]
        [Description("COM MOVIMENTO DE PRÊMIO")]
        ComMovimento = 0,
        [OldValue("1")]
        [Description("SEM MOVIMENTO DE PRÊMIO")]
        SemMovimento = 1,
        [OldValue("2")]
        [Description("CANCELAMENTO DA APÓLICE")]
        Cancelamento = 2,
        [OldValue("3")]
        [Description("REABILITAÇÃO DA APÓLICE")]
        Reabilitacao = 3,
        [OldValue("4")]
        [Description("PRORROGAÇÃO DE VIGÊNCIA")]
        Prorrogacao = 4,
        /// <summary>
        /// Normal is 5, not 0. default(TipoEndosso) is ComMovimento, so an unset field does not
        /// read as Normal.
        /// </summary>
        [OldValue("5")]
        [Description("NORMAL")]
        Normal = 5,
        [OldValue("6")]
        [Description("RESTITUIÇÃO DE PRÊMIO")]
        Restituicao = 6
    }
}
