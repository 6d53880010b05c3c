/*
 * Holds the data for a policy assistance card: name, policy number, validity dates, item and
 * premium, insurer and branch ids, four assistance entries, broker contact fields, logo bytes and
 * app links.
 */
using System;

namespace Gestor.Model.Domain.Card
{
    public class Assistance
    {
        public string CustomId { get; set; }
        public string Nome { get; set; }
        public string Apolice { get; set; }
        public DateTime VigenciaInicial { get; set; }
        public DateTime VigenciaFinal { get; set; }
        public string Item { get; set; }
        public decimal Premio { get; set; }
        public long IdSeguradora { get; set; }
        public long IdRamo { get; set; }
        public string Seguradora { get; set; }
        /// <summary>
        /// Each of the four assistance slots is a fixed group of an int type, a text and an
        /// observation. Because the slots are fixed properties, a fifth entry has no place to go.
        /// </summary>
        public int Assistencia1Tipo { get; set; }
        public string Assistencia1 { get; set; }
        public string Assistencia1Obs { get; set; }
        public int Assistencia2Tipo { get; set; }
        public string Assistencia2 { get; set; }
        public string Assistencia2Obs { get; set; }
        public int Assistencia3Tipo { get; set; }
        public string Assistencia3 { get; set; }
        public string Assistencia3Obs { get; set; }
        public int Assistencia4Tipo { get; set; }
        public string Assistencia4 { get; set; }
        public string Assistencia4Obs { get; set; }
        public string Corretora { get; set; }
        public string WhatsappSinistro { get; set; }
        public byte[] Logo { get; set; }
        public string LinkAppAndroid { get; set; }
        public string LinkAppIos { get; set; }
        public string Obs { get; set; }
    }
}
