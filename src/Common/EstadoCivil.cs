/*
 * Marital-status choices numbered 0 to 7. Each carries a single-letter OldValue code, and all
 * eight letters are distinct.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum EstadoCivil
    {
        [Description("CASADO(A)"), OldValue("C")]
        Casado = 0,

        [Description("DIVORCIADO(A)"), OldValue("D")]
        Divorciado = 1,

        /// <summary>
        /// Separado uses "X" rather than its initial letter, because Solteiro already holds "S".
        /// </summary>
        [Description("SEPARADO(A)"), OldValue("X")]
        Separado = 2,

        [Description("SOLTEIRO(A)"), OldValue("S")]
        Solteiro = 3,

        [Description("VIÚVO(A)"), OldValue("V")]
        Viuvo = 4,

        [Description("AMASIADO(A)"), OldValue("A")]
        Amasiado = 5,

        [Description("UNIÃO ESTÁVEL"), OldValue("U")]
        UniaoEstavel = 6,

        [Description("OUTRO"), OldValue("O")]
        Outros = 7
    }
}
