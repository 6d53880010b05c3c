using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    /// <summary>
    /// The Tipo attribute groups members: ValorFixo, Percentual and Misto share "0", CoCorretagem
    /// alone has "1".
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoRepasse
    {
        [OldValue("1")]
        [Tipo("0")]
        [Description("VALOR FIXO")]
        ValorFixo = 1,
        [OldValue("2")]
        [Tipo("0")]
        [Description("PERCENTUAL")]
        Percentual = 2,
        [OldValue("3")]
        [Tipo("1")]
        [Description("CO-CORRETAGEM")]
        CoCorretagem = 3,
        [OldValue("4")]
        [Tipo("0")]
        [Description("MISTO")]
        Misto = 4
    }
}
