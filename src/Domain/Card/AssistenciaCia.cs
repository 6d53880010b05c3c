/*
 * Holds insurer-level assistance data keyed by insurer id and custom id, with the same four type,
 * text and observation slots as Assistance, plus app links.
 */
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Card
{
    public class AssistenciaCia
    {

        /// <summary>
        /// It carries no policy, premium or broker fields, only insurer and assistance data.
        /// </summary>
        public string CustomId { get; set; }
        public long IdSeguradora { get; set; }
        public string Seguradora { get; set; }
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
        public string LinkAppAndroid { get; set; }
        public string LinkAppIos { get; set; }
    }
}
