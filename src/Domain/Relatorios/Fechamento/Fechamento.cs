/*
 * Rows for a closing report that sets each metric beside a previous-period value. Fechamento
 * holds, per named entity, premium totals, average closed and mix percentages, commission amounts
 * and counts of policies, endorsements, invoices and items. Each of these sits next to an Anterior
 * value and a text Comparativo. Fechamentos bundles a titled collection of those rows with a
 * Comparativo flag. SinteticoFechamento holds one set of totals without previous-period columns.
 * Nothing here computes anything; callers fill every field, including the comparison texts.
 */
using Gestor.Model.Attributes;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Fechamento
{
    /// <summary>
    /// Properties follow a fixed triple per metric: the current value, the same metric with an
    /// ANTERIOR header, and a string COMPARATIVO column. A new metric should follow the same triple
    /// so the row stays uniform.
    /// </summary>
    public class Fechamento
    {
        /// <summary>
        /// Entidade and Id are tagged INVALID and carry no Description, unlike the report columns.
        /// Entidade is an int, while Id is a long.
        /// </summary>
        [Tipo("INVALID")]
        public int Entidade { get; set; }
        [Tipo("INVALID")]
        public long Id { get; set; }
        [Description("NOME")]
        public string Nome { get; set; }
        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }
        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL ANTERIOR")]
        public decimal PremioTotalAnterior { get; set; }
        /// <summary>
        /// Comparisons are stored as strings, so whatever formatting the caller chose is kept as
        /// is. The value cannot be summed or compared numerically without parsing it first.
        /// </summary>
        [Description("COMPARATIVO PRÊMIO TOTAL")]
        public string PremioTotalComparativo { get; set; }
        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }
        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO ANTERIOR")]
        public decimal PremioLiquidoAnterior { get; set; }
        [Description("COMPARATIVO PRÊMIO LÍQUIDO")]
        public string PremioLiquidoComparativo { get; set; }
        /// <summary>
        /// Fechada and Mix are tagged PERCENTUAL. The premium and commission fields are tagged
        /// VALOR and the counts QUANTIDADE.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA FECHADA")]
        public decimal Fechada { get; set; }
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA FECHADA ANTERIOR")]
        public decimal FechadaAnterior { get; set; }
        [Description("COMPARATIVO MÉDIA FECHADA")]
        public string FechadaAnteriorComparativo { get; set; }
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA MIX %")]
        public decimal Mix { get; set; }
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA MIX % ANTERIOR")]
        public decimal MixAnterior { get; set; }
        [Description("COMPARATIVO MÉDIA MIX %")]
        public string MixAnteriorComparativo { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public decimal Gerada { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA ANTERIOR")]
        public decimal GeradaAnterior { get; set; }
        [Description("COMPARATIVO COMISSÃO GERADA")]
        public string GeradaAnteriorComparativo { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public decimal Recebida { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA ANTERIOR")]
        public decimal RecebidaAnterior { get; set; }
        [Description("COMPARATIVO COMISSÃO RECEBIDA")]
        public string RecebidaAnteriorComparativo { get; set; }
        /// <summary>
        /// Pendente and Paga, with their Anterior values, have no counterpart in
        /// SinteticoFechamento.
        /// </summary>
        [Tipo("VALOR")]
        [Description("COMISSÃO PENDENTE")]
        public decimal Pendente { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO PENDENTE ANTERIOR")]
        public decimal PendenteAnterior { get; set; }
        [Description("COMPARATIVO COMISSÃO PENDENTE")]
        public string PendenteAnteriorComparativo { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO PAGA")]
        public decimal Paga { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO PAGA ANTERIOR")]
        public decimal PagaAnterior { get; set; }
        [Description("COMPARATIVO COMISSÃO PAGA")]
        public string PagaAnteriorComparativo { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD APÓLICE")]
        public int Apolice { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD APÓLICE ANTERIOR")]
        public int ApoliceAnterior { get; set; }
        [Description("COMPARATIVO QTD APÓLICE")]
        public string ApoliceAnteriorComparativo { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD ENDOSSO")]
        public int Endosso { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD ENDOSSO ANTERIOR")]
        public int EndossoAnterior { get; set; }
        [Description("COMPARATIVO QTD ENDOSSO")]
        public string EndossoAnteriorComparativo { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD FATURA")]
        public int Fatura { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD FATURA ANTERIOR")]
        public int FaturaAnterior { get; set; }
        [Description("COMPARATIVO QTD FATURA")]
        public string FaturaAnteriorComparativo { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD ITENS")]
        public int Itens { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QTD ITENS ANTERIOR")]
        public int ItensAnterior { get; set; }
        [Description("COMPARATIVO QTD ITENS")]
        public string ItensAnteriorComparativo { get; set; }
        /// <summary>
        /// The only property carrying both an INVALID tag and a Description. It holds the previous
        /// year as a string, not a number.
        /// </summary>
        [Tipo("INVALID")]
        [Description("ANO ANTERIOR")]
        public string AnoAnterior { get; set; }
    }

    /// <summary>
    /// Fechamento is null until assigned. Comparativo is a separate flag that the caller sets.
    /// </summary>
    public class Fechamentos
    {
        public string Title { get; set; }
        public ObservableCollection<Fechamento> Fechamento { get; set; }
        public bool Comparativo { get; set; }
    }

    /// <summary>
    /// Totals for the whole report. The headers describe the two premiums as sums and Fechada and
    /// Mix as averages, but the class only stores the values it is given.
    /// </summary>
    public class SinteticoFechamento
    {
        [Tipo("VALOR")]
        [Description("SOMA PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }
        [Tipo("VALOR")]
        [Description("SOMA PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA FECHADA")]
        public decimal Fechada { get; set; }
        [Tipo("PERCENTUAL")]
        [Description("MÉDIA MIX %")]
        public decimal Mix { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public decimal Gerada { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public decimal Recebida { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE APÓLICE")]
        public int Apolice { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE ENDOSSO")]
        public int Endosso { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE FATURA")]
        public int Fatura { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE ITENS")]
        public int Itens { get; set; }
    }
}
