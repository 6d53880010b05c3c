/*
 * Renovacao is a plain data row for a renewal report and has no logic. Each printable property
 * carries a System.ComponentModel Description attribute holding its column caption in Portuguese,
 * and many also carry a Tipo tag such as "DATA?", "VALOR", "PERCENTUAL" or "INT". Some properties
 * are tagged Tipo("INVALID") and have no caption. These hold the selection flag, the linked
 * Documento and Prospeccao objects, the Calculos list and the int Tipo.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Rensaro;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Renovacao
{
    public class Renovacao
    {
        /// <summary>
        /// Selecionado, Documento, Prospeccao, Calculos and Tipo all share the "INVALID" tag and
        /// have no caption, unlike the captioned text and number columns.
        /// </summary>
        [Attributes.Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Attributes.Tipo("INVALID")]
        public Documento Documento { get; set; }
        [Attributes.Tipo("INVALID")]
        public Prospeccao Prospeccao { get; set; }
        [Attributes.Tipo("INVALID")]
        public List<Calculo> Calculos { get; set; }
        /// <summary>
        /// IdEmpresa has no attribute at all, while Empresa just below holds the text shown under
        /// the caption "FILIAL".
        /// </summary>
        public long IdEmpresa { get; set; }

        [Description("FILIAL")]
        public string Empresa { get; set; }

        [Description("VIGÊNCIA FINAL"), Tipo("DATA?")]
        public DateTime? VigenciaFinal { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("CLIENTE")]
        public string Cliente { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }

        [Description("TELEFONE")]
        public string Telefone { get; set; }

        [Description("E-MAIL")]
        public string Email { get; set; }

        [Description("TODOS VENDEDORES")]
        public string TodosVendedores { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("PRODUTO")]
        public string Produto { get; set; }

        /// <summary>
        /// The property name Negocio and the caption "TIPO RENOVAÇÃO" differ, so code looking for
        /// this column by name must use Negocio.
        /// </summary>
        [Description("TIPO RENOVAÇÃO")]
        public string Negocio { get; set; }

        [Description("SINISTRO")]
        public string Sinistro { get; set; }

        /// <summary>
        /// Comissao is tagged "PERCENTUAL", while ComissaoGerada further down is tagged "VALOR",
        /// although both are decimals.
        /// </summary>
        [Description("COMISSÃO"), Tipo("PERCENTUAL")]
        public decimal Comissao { get; set; }

        [Description("PRÊMIO LÍQUIDO"), Tipo("VALOR")]
        public decimal PremioLiquido { get; set; }

        [Description("PRÊMIO TOTAL"), Tipo("VALOR")]
        public decimal PremioTotal { get; set; }

        /// <summary>
        /// The [Tipo] attributes on other properties of this class still bind to the attribute type
        /// despite this int property also being named Tipo, because attribute names are looked up
        /// only among attribute classes.
        /// </summary>
        [Attributes.Tipo("INVALID")]
        public int Tipo { get; set; }

        [Description("ITEM")]
        public string Item { get; set; }

        [Description("DATA CONTROLE"), Tipo("DATA?")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public string StatusApolice { get; set; }

        [Description("TIPO DOCUMENTO")]
        public string TipoDocumento { get; set; }

        /// <summary>
        /// QtdSinistro is the only int column here and is tagged "INT".
        /// </summary>
        [Description("SINISTROS ITENS ATIVOS"), Tipo("INT")]
        public int QtdSinistro { get; set; }

        [Description("BANCO")]
        public string Banco { get; set; }

        [Description("AGÊNCIA")]
        public string Agencia { get; set; }

        [Description("CONTA")]
        public string Conta { get; set; }

        [Description("PASTA")]
        public string Pasta { get; set; }

        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }

        [Description("DOCUMENTO DO CLIENTE")]
        public string DocumentoCliente { get; set; }

        [Description("TIPO DE PESSOA")]
        public string TipoPessoa { get; set; }
        
        [Description("TIPO PAGAMENTO")]
        public string TipoPagamento { get; set; }

        [Description("COMISSÃO GERADA"), Tipo("VALOR")]
        public decimal ComissaoGerada { get; set; }
        [Description("ENDOSSO")]
        public string Endosso { get; set; }

    }
}
