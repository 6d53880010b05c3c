/*
 * Colour options, each with an upper-case Description label and an OldValue string. For every
 * member, OldValue is the decimal text of its own number, from "0" to "16".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Cor
    {
        /// <summary>
        /// OutrosNull has no explicit number, but as the first member it is 0, which makes it
        /// default(Cor). It means "no information" and is distinct from Outros (16).
        /// </summary>
        [Description("SEM INFORMAÇÃO"), OldValue("0")]
        OutrosNull,

        [Description("PRETO"), OldValue("1")]
        Preto = 1,

        [Description("BRANCO"), OldValue("2")]
        Branco = 2,

        [Description("CINZA"), OldValue("3")]
        Cinza = 3,

        [Description("PRATA"), OldValue("4")]
        Prata = 4,

        [Description("VERMELHO"), OldValue("5")]
        Vermelho = 5,

        [Description("AMARELO"), OldValue("6")]
        Amarelo = 6,

        [Description("OURO"), OldValue("7")]
        Ouro = 7,

        [Description("LARANJA"), OldValue("8")]
        Laranja = 8,

        [Description("ROSA"), OldValue("9")]
        Rosa = 9,

        [Description("VERDE"), OldValue("10")]
        Verde = 10,

        [Description("AZUL"), OldValue("11")]
        Azul = 11,

        [Description("VINHO"), OldValue("12")]
        Vinho = 12,

        [Description("MARROM"), OldValue("13")]
        Marrom = 13,

        [Description("BEGE"), OldValue("14")]
        Bege = 14,

        [Description("DOURADO"), OldValue("15")]
        Dourado = 15,

        [Description("OUTROS"), OldValue("16")]
        Outros = 16
    }
}
