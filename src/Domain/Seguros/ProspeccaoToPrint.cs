/*
 * Flat copy of the prospect fields in display form: seller and custom status are plain strings
 * here rather than objects, and there is no validation, log or task data. Nome and Item return
 * uppercased text as in Prospeccao, and the fields shared with it carry the same Description
 * labels.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Prospeccao
    /// </summary>
    public class ProspeccaoToPrint
    {
        /// <summary>
        /// Backing fields hold the values as set; only the getters uppercase them.
        /// </summary>
        private string _nome;
        private string _item;

        /// <summary>
        /// Nome
        /// </summary>
        [Description("CLIENTE")]
        public string Nome
        {
            // Uppercases on read in the current culture, so "joão" reads back as "JOÃO"; a null
            // stays null.
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        /// <summary>
        /// Documento
        /// </summary>
        [Description("DOCUMENTO")]
        public string Documento { get; set; }

        /// <summary>
        /// Nascimento
        /// </summary>
        [Tipo("DATA?")]
        [Description("NASCIMENTO")]
        public Nullable<DateTime> Nascimento { get; set; }

        /// <summary>
        /// Prefixo 1
        /// </summary>
        [Description("DDD")]
        public string Prefixo1 { get; set; }

        /// <summary>
        /// Telefone 1
        /// </summary>
        [Description("TELEFONE")]
        public string Telefone1 { get; set; }

        /// <summary>
        /// Prefixo 2
        /// </summary>
        [Description("DDD")]
        public string Prefixo2 { get; set; }

        /// <summary>
        /// Telefone 2
        /// </summary>
        [Description("TELEFONE")]
        public string Telefone2 { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [Description("E-MAIL")]
        public string Email { get; set; }

        /// <summary>
        /// VigenciaFinal
        /// </summary>
        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public Nullable<DateTime> VigenciaFinal { get; set; }

        /// <summary>
        /// Item
        /// </summary>
        [Description("ITEM")]
        public string Item
        {
            // Applies the same uppercase-on-read rule as Nome to the item text.
            get { return _item?.ToUpper(); }
            set { _item = value; }
        }

        /// <summary>
        /// Vendedor
        /// </summary>
        [Description("VENDEDOR")]
        public string Vendedor { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [Tipo("ENUM?")]
        [Description("STATUS")]
        public StatusProspeccao? Status { get; set; }

        /// <summary>
        /// Status personalizado
        /// </summary>
        [Description("STATUS PERSONALIZADO")]
        public string StatusPersonalizadotoPrint { get; set; }

        /// <summary>
        /// Tipo
        /// </summary>
        [Description("TIPO")]
        public string Tipo { get; set; }

        /// <summary>
        /// Valor
        /// </summary>
        [Description("VALOR")]
        public decimal Valor { get; set; }
    }
}
