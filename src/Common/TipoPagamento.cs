/*
 * Members with explicit, non-contiguous values. Each OldValue string repeats its member's number,
 * and each Description gives its label. Declaration order differs from numeric order, so code must
 * go by the assigned numbers and not by position.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoPagamento
    {
        [OldValue("0")]
        [Description("NENHUM")]
        Nenhum = 0,
        /// <summary>
        /// Boleto is 15 even though it is listed second. Enum.GetValues orders members by value, so
        /// it places Boleto after Carne, at 14, and Reembolso, at 13.
        /// </summary>
        [OldValue("15")]
        [Description("BOLETO BANCÁRIO")]
        Boleto = 15,
        [OldValue("2")]
        [Description("CAIXA")]
        Caixa = 2,
        [OldValue("14")]
        [Description("CARNÊ")]
        Carne = 14,
        [OldValue("3")]
        [Description("CARTÃO DE CRÉDITO")]
        Cartao = 3,
        [OldValue("4")]
        [Description("CHEQUE")]
        Cheque = 4,
        [OldValue("5")]
        [Description("CRÉDITO EM CONTA")]
        Credito = 5,
        [OldValue("6")]
        [Description("DÉBITO AUTOMÁTICO")]
        DebitoAuto = 6,
        [OldValue("7")]
        [Description("DÉBITO EM CONTA")]
        DebitoConta = 7,
        [OldValue("8")]
        [Description("DEPÓSITO")]
        Deposito = 8,
        [OldValue("9")]
        [Description("DINHEIRO")]
        Dinheiro = 9,
        [OldValue("13")]
        [Description("REEMBOLSO")]
        Reembolso = 13,
        [OldValue("10")]
        [Description("SAQUE")]
        Saque = 10,
        [OldValue("11")]
        [Description("TRANSFERÊNCIA")]
        Transferencia = 11,
        [OldValue("12")]
        [Description("OUTROS")]
        Outros = 12,
        /// <summary>
        /// Pix and Voucher jump to 18 and 19. No member has the value 1, 16 or 17, so
        /// Enum.IsDefined returns false for those numbers.
        /// </summary>
        [OldValue("18")]
        [Description("PIX")]
        Pix = 18,
        [OldValue("19")]
        [Description("VOUCHER")]
        Voucher = 19
    }
}
