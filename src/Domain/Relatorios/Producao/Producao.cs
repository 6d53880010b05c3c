/*
 * One row of the production report, mixing data kept for code with labelled display columns.
 * Documento, IdEmpresa, Tipo, Selecionado and the Assinaturas list are tagged INVALID and have no
 * label. Most nullable dates are tagged DATA?, the non-nullable VigenciaInicial is tagged DATA,
 * amounts use VALOR, the commission rate uses PERCENTUAL, and StatusAssinatura uses ENUM. Every
 * property is a plain auto-property, so none is derived from another.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Producao
{
    public class Producao
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        [Tipo("INVALID")]
        public Documento Documento { get; set; }

        [Tipo("INVALID")]
        public long IdEmpresa { get; set; }

        [Description("FILIAL")]
        public string Empresa { get; set; }

        [Description("CLIENTE")]
        public string Cliente { get; set; }

        [Description("PROPOSTA")]
        public string Proposta { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("PROPOSTA ENDOSSO")]
        public string PropostaEndosso { get; set; }

        [Description("ENDOSSO")]
        public string Endosso { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        [Tipo("DATA?")]
        [Description("EMISSÃO")]
        public DateTime? Emissao { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        /// <summary>
        /// Remessa is shown under the TRANSMISSÃO label.
        /// </summary>
        [Tipo("DATA?")]
        [Description("TRANSMISSÃO")]
        public DateTime? Remessa { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        public decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public decimal ComissaoGerada { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }

        /// <summary>
        /// NumeroParcelas is a decimal tagged QUANTIDADE, while the summary counts are ints.
        /// </summary>
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE PARCELAS")]
        public decimal NumeroParcelas { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Description("PRODUTO")]
        public string Produto { get; set; }

        [Description("NEGÓCIO CORRETORA")]
        public string Negocio { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("VENDEDOR")]
        public string Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public string TodosVendedores { get; set; }

        /// <summary>
        /// DescricaoTipoVendedor holds the seller types as text under the TIPO VENDEDORES label,
        /// separate from the unlabelled int Tipo.
        /// </summary>
        [Description("TIPO VENDEDORES")]
        public string DescricaoTipoVendedor { get; set; }

        [Description("TIPO DOCUMENTO")]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// DataControle is nullable but, unlike the other optional dates here, carries no Tipo tag.
        /// </summary>
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public string StatusApolice { get; set; }

        /// <summary>
        /// This Tipo is an int property tagged INVALID, distinct from the [Tipo] attribute applied
        /// to it.
        /// </summary>
        [Tipo("INVALID")]
        public int Tipo { get; set; }

        [Description("ITEM")]
        public string Item { get; set; }

        [Description("PROPOSTA ASSINADA")]
        public string PropAssinada { get; set; }

        [Description("PROP. ASSINADA SIGGNER")]
        public string AssinadaSiggner { get; set; }

        [Description("PASTA")]
        public string Pasta { get; set; }

        [Description("TIPO PAGAMENTO")]
        public string TipoPagamento { get; set; }

        [Tipo("DATA?")]
        [Description("DATA DE CADASTRO")]
        public DateTime? DataCriacao { get; set; }

        [Tipo("ENUM")]
        [Description("STATUS ASSINATURA")]
        public StatusAssinatura StatusAssinatura { get; set; }

        /// <summary>
        /// Assinaturas has no initializer, so it is null until assigned; code that iterates it must
        /// set it or check it first.
        /// </summary>
        [Tipo("INVALID")]
        public List<StatusDocumentoAssinado> Assinaturas { get; set; }

        [Description("BANCO")]
        public string Banco { get; set; }

        [Description("AGÊNCIA")]
        public string Agencia { get; set; }

        [Description("CONTA")]
        public string Conta { get; set; }

        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }

        [Description("APÓLICE CONFERIDA")]
        public string ApoliceConferida { get; set; }

        [Description("DOCUMENTO DO CLIENTE")]
        public string DocumentoCliente { get; set; }

        /// <summary>
        /// RepasseVendedor is the only nullable amount here and the only one tagged VALORDECIMAL2;
        /// null means no value was set, which is distinct from zero.
        /// </summary>
        [Tipo("VALORDECIMAL2")]
        [Description("REPASSE VENDEDOR")]
        public decimal? RepasseVendedor { get; set; }

        [Description("TELEFONES")]
        public string Telefones { get; set; }
        [Description("EMAILS")]
        public string Emails { get; set; }
        [Description("TIPO PESSOA")]
        public string TipoPessoa { get; set; }

    }

}
