/*
 * Flat row model for report grids, gathering document, advance-payment and seller banking fields
 * into one object. Most properties carry a Description with the column header text, and many add
 * Width and Tipo hints through the custom attributes; both Description spellings used here name
 * the same System.ComponentModel attribute. Properties tagged Tipo("INVALID") have no Description
 * and hold selection state, ids or references to source entities rather than displayed values.
 */
using System;
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Relatorios
{
    public class DadosRelatorio
    {
        #region AUXILIARES
        /// <summary>
        /// Plain auto-property with no change notification.
        /// </summary>
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        /// <summary>
        /// References to the entities a row can be built from, one per source type; nothing here
        /// links them, so each stays null unless assigned.
        /// </summary>
        [Tipo("INVALID")]
        public Adiantamento EntidadeAdiantamento { get; set; }

        [Tipo("INVALID")]
        public Parcela EntidadeParcela { get; set; }

        [Tipo("INVALID")]
        public Documento EntidadeDocumento { get; set; }

        [Tipo("INVALID")]
        public VendedorParcela EntidadeVendedorParcela { get; set; }
        #endregion

        #region DOCUMENTO
        [Tipo("INVALID")]
        public long Id { get; set; }

        [System.ComponentModel.Description("CLIENTE")]
        [Width("200")]
        public string Cliente { get; set; }

        [System.ComponentModel.Description("PROPOSTA")]
        public string Proposta { get; set; }

        [System.ComponentModel.Description("PEDIDO ENDOSSO")]
        public string PedidoEndosso { get; set; }

        [Description("APÓLICE")]
        [Width("150")]
        public string Apolice { get; set; }

        [Description("ENDOSSO")]
        [Width("100")]
        public string Endosso { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        /// <summary>
        /// Dates and most amounts are nullable, so a missing value stays distinct from zero or
        /// DateTime.MinValue.
        /// </summary>
        [Tipo("DATA?")]
        [Description("VIGÊNCIA INICIAL")]
        [Width("115")]
        public DateTime? VigenciaIncial { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        /// <summary>
        /// Both percentage columns, Comissao and ComissaoRepasse, use decimal? with Tipo
        /// PERCENTUAL.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        [Width("70")]
        public decimal? Comissao { get; set; }

        [Tipo("VALOR?")]
        [Description("PRÊMIO LÍQUIDO")]
        [Width("110")]
        public decimal? PremioLiquido { get; set; }

        [Tipo("VALOR?")]
        [Description("PRÊMIO TOTAL")]
        public decimal? PremioTotal { get; set; }

        [Description("PARCELA")]
        [Width("60")]
        public string Parcela { get; set; }

        [Tipo("VALOR?")]
        [Description("VALOR PARCELA")]
        public decimal? ValorParcela { get; set; }

        [Tipo("DATA?")]
        [Description("RECEBIMENTO")]
        [Width("90")]
        public DateTime? Recebimento { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("% REPASSE")]
        [Width("70")]
        public decimal? ComissaoRepasse { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other amounts: an unset value reads as 0, and its Tipo is VALOR
        /// rather than VALOR?.
        /// </summary>
        [Tipo("VALOR")]
        [Description("REPASSE")]
        [Width("120")]
        public decimal Repasse { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR LÍQUIDO")]
        [Width("110")]
        public decimal ValorLiquido { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Description("PRODUTO")]
        public string Produto { get; set; }

        /// <summary>
        /// Header text is TIPO RENOVAÇÃO although the property is Negocio; the attribute exposes
        /// the Description text, not the property name.
        /// </summary>
        [Description("TIPO RENOVAÇÃO")]
        public string Negocio { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("VENDEDOR")]
        public string Vendedor { get; set; }

        [Description("EMITIDO")]
        public string DocumentoEmitido { get; set; }

        [Tipo("DATA?")]
        [Description("DATA DE CADASTRO DO DOCUMENTO")]
        public DateTime? DataCriacao { get; set; }
        #endregion

        #region ADIANTAMENTO
        /// <summary>
        /// Plain int with no header, not tied to an enum in this class.
        /// </summary>
        [Tipo("INVALID")]
        public int Tipo { get; set; }

        [Tipo("DATA?")]
        [Description("DATA PAGAMENTO")]
        [Width("120")]
        public DateTime? DataPagamento { get; set; }
        #endregion

        #region VENDEDOR
        /// <summary>
        /// Bank details are strings, so leading zeros in agency and account numbers are kept as
        /// entered.
        /// </summary>
        [Description("BANCO")]
        public string Banco { get; set; }

        [Description("Nº AGÊNCIA")]
        public string Agencia { get; set; }

        [Description("Nº CONTA")]
        public string Conta { get; set; }

        [Tipo("INVALID")]
        public string CPFVendedor { get; set; }

        /// <summary>
        /// Held as strings rather than bool, so the shown text is whatever was assigned.
        /// </summary>
        [Description("HOUVE RECEBIMENTO")]
        public string HouveRecebimento { get; set; }

        [Description("RECEBIDO POR COMPLETO")]
        public string RecebidoPorCompleto { get; set; }
        #endregion
    }
}
