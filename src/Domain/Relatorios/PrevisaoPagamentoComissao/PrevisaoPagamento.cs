/*
 * One line of the commission-payment forecast: policy, endorsement, installment and amounts as
 * labelled columns, with non-nullable dates tagged DATA. The trailing Vendedor entity and the
 * Seguradora and Ramo strings are tagged INVALID and have no labels.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.PrevisaoPagamentoComissao
{
    public class PrevisaoPagamento
    {
        [Description("NOME")]
        public string Nome { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("ENDOSSO")]
        public string Endosso { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Description("SEGURADORA")]
        public string NomeSeguradora { get; set; }

        [Description("RAMO")]
        public string NomeRamo { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }

        [Description("PARCELA")]
        public string Parcela { get; set; }

        [Description("TIPO DOCUMENTO")]
        public string TipoDocumento { get; set; }

        [Tipo("DATA")]
        [Description("VENCIMENTO PARCELA")]
        public DateTime VencimentoParcela { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE LÍQUIDO")]
        public decimal RepasseLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE")]
        public decimal Repasse { get; set; }


        [Tipo("INVALID")]
        public Vendedor Vendedor { get; set; }

        /// <summary>
        /// These Seguradora and Ramo strings are separate from the labelled NomeSeguradora and
        /// NomeRamo. Nothing here copies one into the other, so each pair must be set on its own.
        /// </summary>
        [Tipo("INVALID")]
        public string Seguradora { get; set; }

        [Tipo("INVALID")]
        public string Ramo { get; set; }

    }
}
