/*
 * One row of the pending-installments report, combining entity references with flattened display
 * values. Documento, the Parcela entity and IdEmpresa are tagged INVALID and carry no label; they
 * sit beside labelled text copies such as Empresa and Pendentes. Non-nullable dates are tagged
 * DATA and nullable ones DATA?, so a missing end of term, payoff or control date is represented as
 * null. Amounts use VALOR, the commission rate uses PERCENTUAL, and SubTipo is tagged ENUM.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Pendente
{
    public class Pendente
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        /// <summary>
        /// Documento and ParcelaEntity reference the underlying entities. Nothing here links them
        /// to the text columns, which are set separately and can drift apart from them.
        /// </summary>
        [Tipo("INVALID")]
        public Documento Documento { get; set; }

        [Tipo("INVALID")]
        public Parcela ParcelaEntity { get; set; }

        [Tipo("INVALID")]
        public long IdEmpresa { get; set; }

        [Description("FILIAL")]
        public string Empresa { get; set; }

        /// <summary>
        /// Pendencia is an int with a label but no Tipo tag, unlike the counts in the summary
        /// classes, which are tagged QUANTIDADE.
        /// </summary>
        [Description("PENDÊNCIA")]
        public int Pendencia { get; set; }

        [Description("CLIENTE")]
        public string Cliente { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("PROPOSTA")]
        public string Proposta { get; set; }

        [Description("ENDOSSO")]
        public string Endosso { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        public decimal ComissaoPerc { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public decimal ComissaoGerada { get; set; }

        /// <summary>
        /// Despite its name, Pendentes is the text shown under the PARCELA label.
        /// </summary>
        [Description("PARCELA")]
        public string Pendentes { get; set; }

        [Tipo("DATA")]
        [Description("VENCIMENTO")]
        public DateTime Vencimento { get; set; }

        [Tipo("DATA?")]
        [Description("DATA QUITAÇÃO")]
        public DateTime? Quitacao { get; set; }

        [Tipo("DATA?")]
        [Description("DATA CONTROLE")]
        public DateTime? Controle { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO PREVISTA")]
        public decimal ComissaoPrevista { get; set; }

        [Tipo("VALOR")]
        [Description("TOTAL PREVISTO")]
        public decimal TotalPrevisto { get; set; }

        /// <summary>
        /// Negocio is shown under the TIPO RENOVAÇÃO label, while the production report gives its
        /// own Negocio a different label.
        /// </summary>
        [Description("TIPO RENOVAÇÃO")]
        public string Negocio { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("PRODUTO")]
        public string Produto { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public string TodosVendedores { get; set; }

        [Tipo("DATA?")]
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public string StatusApolice { get; set; }

        [Description("ITEM")]
        public string Item { get; set; }

        /// <summary>
        /// SubTipo is an enum value; when unassigned it holds the enum's zero value, not null.
        /// </summary>
        [Tipo("ENUM")]
        [Description("TIPO DE PARCELA")]
        public SubTipo SubTipo { get; set; }

        [Description("STATUS PAGAMENTO")]
        public string StatusPagamento { get; set; }

        [Description("FORMA DE PAGAMENTO")]
        public string FormaPagamento { get; set; }

        [Description("DOCUMENTO DO CLIENTE")]
        public string DocumentoCliente { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR PARCELA")]
        public decimal ValorParcela { get; set; }

        [Description("PASTA")]
        public string Pasta { get; set; }

        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }

        [Description("TIPO DOCUMENTO")]
        public string TipoDocumento { get; set; }

        [Description("TELEFONES")]
        public string Telefones { get; set; }
    }
}
