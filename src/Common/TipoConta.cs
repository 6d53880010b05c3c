/*
 * Three members with explicit values 0 to 2, each with a Description label. Nenhum is 0, so
 * default(TipoConta) is Nenhum.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;


namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoConta
    {
        [Description("NENHUM")]
        Nenhum = 0,
        [Description("POUPANÇA")]
        Poupanca = 1,
        [Description("CORRENTE")]
        Corrente = 2,
    }
}
