/*
 * Five members with implicit values 0 to 4, each labelled by a Description. For Plano and Centro
 * the label is longer than the member name.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoFiltroFinanceiro
    {
        [Description("FORNECEDOR")]
        Fornecedor,
        [Description("PLANO DE CONTAS")]
        Plano,
        [Description("CENTRO DE CUSTO")]
        Centro,
        [Description("CONTA")]
        Conta,
        [Description("SINAL")]
        Sinal
    }
}
