/*
 * Describes one row of the pending-policy report as flat, display-ready values. Properties with
 * DescriptionAttribute supply an uppercase caption, and some also carry a Tipo tag such as DATA,
 * VALOR or PERCENTUAL. Properties tagged Tipo("INVALID") carry no caption. The full Documento
 * object travels alongside the flattened text fields.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;


namespace Gestor.Model.Domain.Relatorios.ApolicePendente
{
    public class ApolicePendente
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        
        [Tipo("INVALID")]
        public long IdEmpresa { get; set; }
        
        [DescriptionAttribute("FILIAL")]
        public string Empresa { get; set; }

        /// <summary>
        /// Whole entity reference with no caption, kept next to the flattened text columns.
        /// </summary>
        [Tipo("INVALID")]
        public Documento Documento { get; set; }

        [DescriptionAttribute("PENDÊNCIA (DIAS)")]
        public int Pendencia { get; set; }

        [DescriptionAttribute("CLIENTE")]
        public string Cliente { get; set; }

        [DescriptionAttribute("DOCUMENTO DO CLIENTE")]
        public string DocumentoCli { get; set; }

        [DescriptionAttribute("PROPOSTA")]
        public string Proposta { get; set; }

        [DescriptionAttribute("PEDIDO ENDOSSO")]
        public string PedidoEndosso { get; set; }

        [DescriptionAttribute("STATUS")]
        public string Status { get; set; }

        [Tipo("DATA")]
        [DescriptionAttribute("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        /// <summary>
        /// Nullable and tagged DATA? where VigenciaInicial uses DATA, so a row may lack an end
        /// date.
        /// </summary>
        [Tipo("DATA?")]
        [DescriptionAttribute("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        /// <summary>
        /// Tagged PERCENTUAL, while the two premium amounts below use VALOR; all three are decimal.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [DescriptionAttribute("COMISSÃO")]
        public decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [DescriptionAttribute("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [DescriptionAttribute("PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }

        [DescriptionAttribute("SEGURADORA")]
        public string Seguradora { get; set; }

        [DescriptionAttribute("RAMO")]
        public string Ramo { get; set; }

        [DescriptionAttribute("PRODUTO")]
        public string Produto { get; set; }

        /// <summary>
        /// The property name and its caption differ: Negocio is shown under TIPO RENOVAÇÃO.
        /// </summary>
        [DescriptionAttribute("TIPO RENOVAÇÃO")]
        public string Negocio { get; set; }

        [DescriptionAttribute("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [DescriptionAttribute("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }

        /// <summary>
        /// One string for every seller, beside the single principal seller held in Vendedor.
        /// </summary>
        [DescriptionAttribute("TODOS VENDEDORES")]
        public string TodosVendedores { get; set; }

        [DescriptionAttribute("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [DescriptionAttribute("STATUS APÓLICE")]
        public string StatusApolice { get; set; }

        /// <summary>
        /// This int property shares its name with the Tipo attribute, but attribute lookup only
        /// considers types, so the brackets still resolve to the attribute class.
        /// </summary>
        [Tipo("INVALID")]
        public int Tipo { get; set; }
        
        [DescriptionAttribute("ITEM")]
        public string Item { get; set; }

        [Tipo("INVALID")]
        public bool Vinculo { get; set; }
        
        [DescriptionAttribute("BANCO")]
        public string Banco { get; set; }

        [DescriptionAttribute("AGÊNCIA")]
        public string Agencia { get; set; }

        [DescriptionAttribute("CONTA")]
        public string Conta { get; set; }

        [DescriptionAttribute("PASTA")]
        public string Pasta { get; set; }

        [DescriptionAttribute("PASTA CLIENTE")]
        public string PastaCliente { get; set; }
    }
}
