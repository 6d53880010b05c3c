/*
 * Defines a flat row type for an audit report over insurance documents. Each row pairs a selection
 * flag and the underlying Documento with text, date, amount and percentage values, most of them
 * captioned through System.ComponentModel's DescriptionAttribute. The Tipo attribute tags value
 * kinds with strings such as DATA, DATA?, VALOR and PERCENTUAL. The members tagged INVALID (the
 * flag, the document and the numeric Tipo) carry no Description. The class has no logic, so
 * whatever fills and reads it sets every value.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Auditoria
{
    public class Auditoria
    {
        /// <summary>
        /// Selecionado and Documento carry Tipo("INVALID") and no Description, unlike the captioned
        /// values below.
        /// </summary>
        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        [Tipo("INVALID")]
        public Documento Documento { get; set; }

        [Description("CLIENTE")]
        public String Cliente { get; set; }

        [Description("APÓLICE")]
        public String Apolice { get; set; }

        [Description("ENDOSSO")]
        public String Endosso { get; set; }

        [Description("STATUS")]
        public String Status { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        /// <summary>
        /// VigenciaFinal is nullable and tagged DATA?, while VigenciaInicial is a non-nullable
        /// DateTime tagged DATA. Wherever a Tipo tag is present in these report types, its question
        /// mark follows the nullability of the property.
        /// </summary>
        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public Decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public Decimal PremioTotal { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO ADICIONAL")]
        public Decimal PremioAdicional { get; set; }

        /// <summary>
        /// Comissao is tagged PERCENTUAL, while the three commission amounts below are tagged
        /// VALOR.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        public Decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO PREVISTA")]
        public Decimal ComissaoPrevista { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public Decimal ComissaoRecebida { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO PENDENTE")]
        public Decimal ComissaoPendente { get; set; }

        [Description("SEGURADORA")]
        public String Seguradora { get; set; }

        [Description("RAMO")]
        public String Ramo { get; set; }

        [Description("PRODUTO")]
        public String Produto { get; set; }

        [Description("ESTIPULANTE")]
        public String Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public String Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public String TodosVendedores { get; set; }

        [Tipo("INVALID")]
        public Int32 Tipo { get; set; }

        [Tipo("DATA?")]
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public String StatusApolice { get; set; }
        [Description("ITEM")]
        public String Item { get; set; }
        /// <summary>
        /// Completo is a string rather than a Boolean, so the RECEBIDO POR COMPLETO column holds
        /// whatever text is assigned.
        /// </summary>
        [Description("RECEBIDO POR COMPLETO")]
        public string Completo { get; set; }
        [Description("PASTA")]
        public String Pasta { get; set; }
        [Description("PASTA CLIENTE")]
        public String PastaCliente { get; set; }
    }
}
