/*
 * One row of the pending-invoice report. It keeps the Seguros.Documento and Seguros.Parcela it was
 * built from, alongside copied display values for the policy, its last invoice, and the seller,
 * stipulator and folders tied to it. Each shown column carries a Description header. Selecionado,
 * Documento and Parcela are tagged INVALID and have none.
 */
using Gestor.Model.Attributes;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.FaturaPendente
{
    public class FaturaPendente
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Tipo("INVALID")]
        public Seguros.Documento Documento { get; set; }
        [Tipo("INVALID")]
        public Seguros.Parcela Parcela { get; set; }
        [Description("PENDÊNCIA")]
        public int Pendencia { get; set; }
        [Description("CLIENTE")]
        public string Cliente { get; set; }
        [Description("APÓLICE")]
        public string Apolice { get; set; }
        [Description("ENDOSSO")]
        public string Endosso { get; set; }
        [Description("STATUS")]
        public string Status { get; set; }
        /// <summary>
        /// The only non-nullable date here, tagged DATA rather than DATA?. If it is never set, it
        /// reads as DateTime.MinValue instead of null.
        /// </summary>
        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }
        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }
        [Description("SEGURADORA")]
        public string Seguradora { get; set; }
        [Description("RAMO")]
        public string Ramo { get; set; }
        [Description("PRODUTO")]
        public string Produto { get; set; }
        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }
        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }
        /// <summary>
        /// Holds the last invoice's identifier as text under ULTIMA FATURA. The INICIO FATURA and
        /// FINAL FATURA dates follow it.
        /// </summary>
        [Description("ULTIMA FATURA")]
        public string Fatura { get; set; }
        [Tipo("DATA?")]
        [Description("INICIO FATURA")]
        public DateTime? VigenciaIncialFatura { get; set; }
        [Tipo("DATA?")]
        [Description("FINAL FATURA")]
        public DateTime? VigenciaFinalFatura { get; set; }
        [Tipo("DATA?")]
        [Description("VENCIMENTO")]
        public DateTime? Vencimento { get; set; }
        [Tipo("DATA?")]
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }
        [Description("STATUS APÓLICE")]
        public string StatusApolice { get; set; }
        [Description("ITEM")]
        public string Item { get; set; }
        [Description("PASTA")]
        public string Pasta { get; set; }
        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }
    }
}
