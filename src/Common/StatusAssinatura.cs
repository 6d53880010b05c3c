/*
 * Signature states numbered 0 (Pendente) to 4 (AssinadoManualmente) in declaration order. Each has
 * a Portuguese Description and no OldValue code, so only member position ties a stored number to a
 * member.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusAssinatura
    {
        [Description("ASSINATURA PENDENTE")] Pendente,
        [Description("DOCUMENTO ASSINADO")] Assinado,
        [Description("ASSINATURA REJEITADA")] Rejeitado,
        [Description("NÃO ENVIADO")] NaoEnviado,
        [Description("ASSINADO MANUALMENTE")] AssinadoManualmente
    }
}
