/*
 * Distance-to-work bands in 10 km steps up to 40 km, plus 0 for "not applicable". Each OldValue
 * repeats the member's number as text.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum DistanciaTrabalho
    {
        [Description("NÃO SE APLICA"), OldValue("0")]
        NaoSeAplica = 0,

        [Description("ATÉ 10 KM"), OldValue("1")]
        Ate10Km = 1,

        [Description("ATÉ 20 KM"), OldValue("2")]
        Ate20Km = 2,

        [Description("ATÉ 30 KM"), OldValue("3")]
        Ate30Km = 3,

        [Description("ATÉ 40 KM"), OldValue("4")]
        Ate40Km = 4,

        /// <summary>
        /// The open-ended band above 40 km, which is the top value, 5.
        /// </summary>
        [Description("ACIMA DE 40 KM"), OldValue("5")]
        AcimaDe40Km = 5
    }
}
