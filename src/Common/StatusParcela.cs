/*
 * Installment states, each with a Portuguese Description and an OldValue code, registered with
 * EnumDescriptionTypeConverter. The 21 members run from 1 (Baixada) to 21
 * (ParcelaEspecialBaixadaAnteriormente), numbered implicitly after the first.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    /// <summary>
    /// Starts at 1 so each underlying value equals its OldValue.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusParcela
    {
        /// <summary>
        /// Only this member has an explicit value. Removing "= 1" would shift every member down by
        /// one and break the match with OldValue.
        /// </summary>
        [OldValue("1")][Description("BAIXADA NORMALMENTE")] Baixada = 1,
        [OldValue("2")][Description("DOCUMENTO NÃO ENCONTRADO")] DocumentoNaoEncontrado,
        [OldValue("3")][Description("PARCELA NÃO ENCONTRADA")] ParcelaNaoEncontrada,
        [OldValue("4")][Description("DIFERENÇA DE COMISSÃO")] DiferencaPercentual,
        [OldValue("5")][Description("BAIXADA ANTERIORMENTE")] BaixadaAnteriormente,
        [OldValue("6")][Description("DESCONSIDERADA PELO USUÁRIO")] DesconsideradaUsuario,
        [OldValue("7")][Description("ANTERIOR NÃO BAIXADA")] ParcelaAnteriorNaoBaixada,
        [OldValue("8")][Description("DESCONSIDERADA PELO SISTEMA")] DesconsideradaSistema,
        [OldValue("9")][Description("A SER BAIXADA")] ASerBaixada,
        [OldValue("10")][Description("BAIXADA COM DIFERENÇA DE COMISSÃO")] BaixadaDiferencaPercentual,
        [OldValue("11")][Description("APÓLICE DUPLICADA")] ApoliceDuplicada,
        [OldValue("12")][Description("BAIXADA MANUALMENTE")] BaixadaManualmente,
        [OldValue("13")][Description("BAIXADA PELA CRÍTICA")] BaixadaCritica,
        /// <summary>
        /// Criticada is 14 and carries "14". It is one of four "A SER BAIXAD..." states (9, 14, 16
        /// and 18), which differ only in number and label.
        /// </summary>
        [OldValue("14")][Description("A SER BAIXADA, CRÍTICA MANUAL")] Criticada,
        [OldValue("15")][Description("FATURA NÃO ENCONTRADA")] FaturaNaoEncontrada,
        [OldValue("16")][Description("A SER BAIXADO, ENCONTRADO POR APROXIMAÇÃO")] ASerBaixadoPorAproximacao,
        [OldValue("17")][Description("PARCELA ESPECIAL A SER CRIADA")] ParcelaEspecialASerCriada,
        [OldValue("18")][Description("A SER BAIXADO, ENCONTRADO POR APROXIMAÇÃO COM DIFERENÇA DE COMISSÃO")] ASerBaixadoPorAproximacaoDiferencaPercentual,
        [OldValue("19")][Description("DOCUMENTO ENCONTRADO SEM % DE COMISSÃO")] SemComissao,
        [OldValue("20")][Description("FATURA ENCONTRADA SEM % DE COMISSÃO")] FaturaSemComissao,
        /// <summary>
        /// A state appended after this one would be 22 and should carry OldValue "22" to keep value
        /// and code equal. Inserting a state mid-list would renumber every later member.
        /// </summary>
        [OldValue("21")][Description("PARCELA ESPECIAL BAIXADA ANTERIORMENTE")] ParcelaEspecialBaixadaAnteriormente
    }
}
