/*
 * Sintetico is one wide summary row. Nearly every property is a nullable int or decimal, so an
 * indicator can be left null instead of showing zero. Each property is grouped with a Category of
 * "SEGUROS" or "FINANCEIRO", captioned with Description, and tagged "VALOR", "PERCENTUAL" or
 * "QUANTIDADE". Public constants pair the captions and property names of NegociosProprios and
 * SegurosNovos as plain strings, so other code can find those two columns by text.
 * SinteticoFinanceiro is a three-column row without categories.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios
{
    public class Sintetico
    {
        /// <summary>
        /// These values are const because attribute arguments must be compile-time constants;
        /// categoriaSeguros and tipoQuantidade are reused in many attributes below.
        /// </summary>
        private const string categoriaSeguros = "SEGUROS";
        private const string tipoQuantidade = "QUANTIDADE";
        /// <summary>
        /// This is the same string passed to Description on NegociosProprios, so the caption and
        /// this constant cannot drift apart.
        /// </summary>
        public const string descricaoNegociosProprios = "QUANTIDADE DE NEGÓCIOS PRÓPRIOS";
        /// <summary>
        /// This holds the property name as plain text; renaming the NegociosProprios property
        /// without changing this string leaves it pointing at no property.
        /// </summary>
        public const string propriedadeNegociosProprios = "NegociosProprios";
        public const string descricaoSegurosNovos = "QUANTIDADE DE SEGUROS NOVOS";
        /// <summary>
        /// This likewise holds the SegurosNovos property name as plain text, paired with the
        /// caption constant above it.
        /// </summary>
        public const string propriedadeSegurosNovos = "SegurosNovos";

        /// <summary>
        /// Agrupamento is the row's grouping text; it has a category but no Tipo tag.
        /// </summary>
        [Category("FINANCEIRO"), Description("AGRUPAMENTO")]
        public string Agrupamento { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("PRÊMIO TOTAL")]
        public decimal? PremioTotal { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("PRÊMIO LÍQUIDO")]
        public decimal? PremioLiquido { get; set; }

        /// <summary>
        /// MediaPonderada and MediaComissao are separate "PERCENTUAL" values with different
        /// captions.
        /// </summary>
        [Category(categoriaSeguros), Tipo("PERCENTUAL"), Description("MÉDIA DE COMISSÃO PONDERADA")]
        public decimal? MediaPonderada { get; set; }

        [Category(categoriaSeguros), Tipo("PERCENTUAL"), Description("MÉDIA DE COMISSÃO FECHADA")]
        public decimal? MediaComissao { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("TOTAL DE COMISSÃO GERADA")]
        public decimal? ComissaoGerada { get; set; }

        /// <summary>
        /// Novos and SegurosNovos are separate counts with different captions.
        /// </summary>
        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE NOVOS NEGÓCIOS")]
        public int? Novos { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description(descricaoNegociosProprios)]
        public int? NegociosProprios { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE RENOVAÇÕES")]
        public int? Renovacoes { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description(descricaoSegurosNovos)]
        public int? SegurosNovos { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE CANCELAMENTOS")]
        public int? Cancelamentos { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE APÓLICES")]
        public int? Apolices { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE ENDOSSOS")]
        public int? Endossos { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE FATURAS (DOCUMENTOS)")]
        public int? Faturas { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE CLIENTES")]
        public int? TotalClientes { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL GERAL")]
        public int? TotalGeral { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE TERCEIROS")]
        public int? TotalTerceiros { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("COMISSÃO RECEBIDA BRUTA")]
        public decimal? ComissaoRecebidaBruta { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("COMISSÃO RECEBIDA LÍQUIDA")]
        public decimal? ComissaoRecebidaLiquida { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("IMPOSTOS")]
        public decimal? Impostos { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("REPASSE")]
        public decimal? Repasse { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("COMISSÃO PREVISTA")]
        public decimal? ComissaoPrevista { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("TOTAL PREVISTO")]
        public decimal? TotalPrevista { get; set; }

        /// <summary>
        /// The "FINANCEIRO" amounts here mirror the value fields of the claims row: Valor,
        /// ValorOrcado, ValorLiberado, ValorSalvado, ValorFranquia and ValorPago.
        /// </summary>
        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR")]
        public decimal? Valor { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR ORÇADO")]
        public decimal? ValorOrcado { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR LIBERADO")]
        public decimal? ValorLiberado { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR SALVADO")]
        public decimal? ValorSalvado { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR FRANQUIA")]
        public decimal? ValorFranquia { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR PAGO")]
        public decimal? ValorPago { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE LIQUIDADO")]
        public int? Liquidado { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("VALOR LIQUIDADO")]
        public decimal? ValorLiquidado { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE PENDENTE")]
        public int? Pendente { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("COMISSÃO PENDENTE")]
        public decimal? ComissaoPendente { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("VALOR LÍQUIDO")]
        public decimal? ValorLiquido { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("VALOR PARCELA")]
        public decimal? ValorParcela { get; set; }

        /// <summary>
        /// TotalLiquido is an int count tagged "QUANTIDADE", while ValorLiquido above is a decimal
        /// amount.
        /// </summary>
        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE LÍQUIDO")]
        public int? TotalLiquido { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("QUANTIDADE DE PROSPECÇÕES")]
        public int? TotalProspeccao { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("META ATINGIR")]
        public decimal? MetaAtingir { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("META CUMPRIDA")]
        public decimal? MetaCumprida { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE CLIENTES ATIVOS")]
        public int? TotalClientesAtivos { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE CLIENTES INATIVOS")]
        public int? TotalClientesInativos { get; set; }

        /// <summary>
        /// Iss and ValorIss both show the caption "ISS" but sit in different categories, "SEGUROS"
        /// and "FINANCEIRO".
        /// </summary>
        [Category(categoriaSeguros), Tipo("VALOR"), Description("ISS")]
        public decimal? Iss { get; set; }

        /// <summary>
        /// The property is named Meta but its caption is "% CUMPRIDA" and it is tagged
        /// "PERCENTUAL"; MetaAtingir and MetaCumprida are "VALOR" amounts.
        /// </summary>
        [Category(categoriaSeguros), Tipo("PERCENTUAL"), Description("% CUMPRIDA")]
        public decimal? Meta { get; set; }

        [Category(categoriaSeguros), Tipo(tipoQuantidade), Description("TOTAL DE TAREFAS")]
        public int? TotalTarefas { get; set; }

        [Category(categoriaSeguros), Tipo("VALOR"), Description("TOTAL PARCELAS")]
        public decimal? TotalParcela { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("VALOR BRUTO")]
        public decimal? ValorBruto { get; set; }

        [Category("FINANCEIRO"), Tipo("VALOR"), Description("ISS")]
        public decimal? ValorIss { get; set; }
    }

    /// <summary>
    /// This class has no Category attributes, just the grouping text and two nullable amounts.
    /// </summary>
    public class SinteticoFinanceiro
    {

        [Description("AGRUPAMENTO")]
        public string Agrupamento { get; set; }

        [Description("VALOR"), Tipo("VALOR")]
        public decimal? Valor { get; set; }

        [Description("VALOR PAGO"), Tipo("VALOR")]
        public decimal? ValorPago { get; set; }
    }
}
