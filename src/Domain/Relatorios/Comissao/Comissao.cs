/*
 * Defines a commission report row and a summary row. Comissao links back to the Documento and
 * Parcela entities through uncaptioned members. Its captioned columns cover the policy, the
 * installment's dates and percentages, commission received and repasse, and IR, ISS, discount and
 * other deductions. SinteticoComissao's captions describe sums of commission received, repasse and
 * net value, plus counts of apólices, endossos and documents. Neither class computes anything, so
 * sums and counts come from whatever code builds them.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Comissao
{
    public class Comissao
    {
        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        [Tipo("INVALID")]
        public Seguros.Documento Documento { get; set; }
        /// <summary>
        /// ParcelaEntity holds the installment entity, while the captioned Parcela below is a
        /// separate String value.
        /// </summary>
        [Tipo("INVALID")]
        public Seguros.Parcela ParcelaEntity { get; set; }
        /// <summary>
        /// IdEmpresa has neither a Tipo nor a Description attribute, whereas the same property in
        /// ClientesAtivosInativos, Prospectar and Endosso is tagged INVALID.
        /// </summary>
        public Int64 IdEmpresa { get; set; }

        [Description("FILIAL")]
        public String Empresa { get; set; }

        [Description("CLIENTE")]
        public String Cliente { get; set; }

        [Description("APÓLICE")]
        public String Apolice { get; set; }

        [Description("ENDOSSO")]
        public String Endosso { get; set; }

        [Description("STATUS")]
        public String Status { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        [Description("RAMO")]
        public String Ramo { get; set; }

        /// <summary>
        /// ComissaoPerc is the installment percentage tagged PERCENTUAL, while ValorComissao is an
        /// amount tagged VALOR. ComissaoApolice, further down, is the captioned policy percentage.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO PARCELA")]
        public Decimal ComissaoPerc { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public Decimal ValorComissao { get; set; }

        [Description("PARCELA")]
        public String Parcela { get; set; }

        [Tipo("DATA?")]
        [Description("RECEBIMENTO")]
        public DateTime? Recebimento { get; set; }
        /// <summary>
        /// Vencimento is a non-nullable DateTime, while Recebimento, Quitacao and Controle around
        /// it are nullable and may stay null.
        /// </summary>
        [Tipo("DATA")]
        [Description("VENCIMENTO")]
        public DateTime Vencimento { get; set; }
        [Tipo("DATA?")]
        [Description("DATA QUITAÇÃO")]
        public DateTime? Quitacao { get; set; }

        [Tipo("DATA?")]
        [Description("DATA PARCELA CONTROLE")]
        public DateTime? Controle { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR REALIZADO")]
        public Decimal ValorRealizado { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public Decimal ComissaoRecebida { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR LÍQUIDO PARCELA")]
        public Decimal ValorLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("REPASSE")]
        public Decimal Repasse { get; set; }
        /// <summary>
        /// The property is named Negocio but its Description reads TIPO RENOVAÇÃO, so search by
        /// both when tracing this column.
        /// </summary>
        [Description("TIPO RENOVAÇÃO")]
        public String Negocio { get; set; }
        [Description("SEGURADORA")]
        public String Seguradora { get; set; }

        [Description("PRODUTO")]
        public String Produto { get; set; }

        [Description("ESTIPULANTE")]
        public String Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public String Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public String TodosVendedores { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public Decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public Decimal PremioTotal { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO APÓLICE")]
        public Decimal ComissaoApolice { get; set; }

        [Tipo("DATA?")]
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public String StatusApolice { get; set; }
        [Description("ITEM")]
        public String Item { get; set; }
        [Tipo("ENUM")]
        [Description("TIPO DE PARCELA")]
        public SubTipo SubTipo { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR IR")]
        public Decimal Ir { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR ISS")]
        public Decimal Iss { get; set; }

        [Tipo("VALOR")]
        [Description("DESCONTO")]
        public Decimal Desconto { get; set; }

        [Tipo("VALOR")]
        [Description("OUTROS")]
        public Decimal Outros { get; set; }
        /// <summary>
        /// ComissaoBruta is captioned RECEBIMENTO BRUTO. Ir, Iss, Desconto, Outros and this amount
        /// are independent properties, and nothing here derives one from another.
        /// </summary>
        [Tipo("VALOR")]
        [Description("RECEBIMENTO BRUTO")]
        public Decimal ComissaoBruta { get; set; }
        [Description("PASTA")]
        public String Pasta { get; set; }
        [Description("PASTA CLIENTE")]
        public String PastaCliente { get; set; }
        [Description("TIPO")]
        public String TipoDocumento { get; set; }
        
    }

    /// <summary>
    /// Comissao, Repasse and ValorLiquido are Decimal sums, while Apolices, Endossos and Total are
    /// Int32 counts. Total is stored as assigned, not computed from the other two counts.
    /// </summary>
    public class SinteticoComissao
    {
        public String Descricao { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA COMISSÃO RECEBIDA")]
        public Decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA REPASSE")]
        public Decimal Repasse { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA VALOR LÍQUIDO")]
        public Decimal ValorLiquido { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE APÓLICES")]
        public Int32 Apolices { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE ENDOSSOS")]
        public Int32 Endossos { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE DOCUMENTOS")]
        public Int32 Total { get; set; }
    }
}
