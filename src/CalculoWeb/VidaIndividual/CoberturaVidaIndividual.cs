/*
 * Holds individual-life coverage: a string flag for each coverage and, for several of them, a
 * matching capital amount.
 */
namespace Gestor.Model.CalculoWeb.VidaIndividual
{
    public class CoberturaVidaIndividual
    {
        public int? Id { get; set; }
        public decimal? Capital { get; set; }
        public decimal? CapitalDoenca { get; set; }
        public decimal? CapitalDit { get; set; }
        /// <summary>
        /// Unlike the other capitals, CapitalDih is a plain decimal, so it reads zero rather than
        /// null when it is never set.
        /// </summary>
        public decimal CapitalDih { get; set; }
        public string Morte { get; set; }
        public string MorteAcidental { get; set; }
        public string Ipa { get; set; }
        public string Ifpd { get; set; }
        public string AssistenciaFuneral { get; set; }
        public decimal? CapitalIpa { get; set; }
        public decimal? CapitalIfpd { get; set; }
        public decimal? CapitalMorteAcidental { get; set; }
        public string DoencaGrave { get; set; }
        public string Dit { get; set; }
        public string Dih { get; set; }
    }
}
