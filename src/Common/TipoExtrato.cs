/*
 * Three members with explicit values 0 to 2 and Description labels. Cliente is 0 and so is the
 * default value.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoExtrato
    {
        [Description("SOMENTE CLIENTE")]
        Cliente = 0,
        [Description("APÓLICE SELECIONADA")]
        ApoliceSelecionada = 1,
        [Description("RELAÇÃO DE APÓLICES")]
        RelacaoApolices = 2,
    }
}
