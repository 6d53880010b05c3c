/*
 * Eleven time bands, from one year to more than ten. With no explicit start, the values run 0 to
 * 10 while OldValue runs "1" to "11".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TempoHabilitacao
    {
        /// <summary>
        /// Because UmAno is 0, each OldValue is the underlying value plus one: DezAnos is 9 and
        /// carries "10", and MaisDeDezAnos is 10 and carries "11". Code must not treat the two
        /// numberings as interchangeable.
        /// </summary>
        [OldValue("1")][Description("UM ANO")] UmAno,
        [OldValue("2")][Description("DOIS ANOS")] DoisAnos,
        [OldValue("3")][Description("TRÊS ANOS")] TresAnos,
        [OldValue("4")][Description("QUATRO ANOS")] QutroAnos,
        [OldValue("5")][Description("CINCO ANOS")] CincoAnos,
        [OldValue("6")][Description("SEIS ANOS")] SeisAnos,
        [OldValue("7")][Description("SETE ANOS")] SeteAnos,
        [OldValue("8")][Description("OITO ANOS")] OitoAnos,
        [OldValue("9")][Description("NOVE ANOS")] NoveAnos,
        [OldValue("10")][Description("DEZ ANOS")] DezAnos,
        [OldValue("11")][Description("MAIS DE DEZ ANOS")] MaisDeDezAnos
    }
}
