/*
 * Subtypes numbered 1 (ParcelaNormal) to 6 (Acerto). The explicit start makes every value equal
 * its OldValue; for example, Custo is 4 and carries "4".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum SubTipo
    {
        [OldValue("1")][Description("PARCELA NORMAL")] ParcelaNormal = 1,
        [OldValue("2")][Description("RESTITUIÇÃO")] Restituicao,
        [OldValue("3")][Description("CRÉDITO")] Credito,
        [OldValue("4")][Description("CUSTO DE APÓLICE")] Custo,
        [OldValue("5")][Description("CARTÃO DE CRÉDITO")] Cartao,
        /// <summary>
        /// A seventh member appended here would get 7 and should carry OldValue "7".
        /// </summary>
        [OldValue("6")][Description("ACERTO DE COMISSÃO")] Acerto
    }
}
