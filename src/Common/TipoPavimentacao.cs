/*
 * Three members numbered 0 to 2. Each OldValue string is one higher than its value; for example,
 * Terreo is 0 and has OldValue 1.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoPavimentacao
    {
        [OldValue("1")]
        [Description("TÉRREO")]
        Terreo = 0,
        [OldValue("2")]
        [Description("PRIMEIRO")]
        Primeiro = 1,
        [OldValue("3")]
        [Description("SEGUNDO EM DIANTE")]
        SegundoEmDiante = 2
    }
}
