/*
 * Holds individual-life health and lifestyle answers. Peso and RendaMensal are nullable, while
 * Altura is a float that reads zero when never set.
 */
using System.Collections.Generic;

namespace Gestor.Model.CalculoWeb.VidaIndividual
{
    public class QuestionarioVidaIndividual
    {
        public int? Id { get; set; }
        public int? Peso { get; set; }
        public float Altura { get; set; }
        public decimal? RendaMensal { get; set; }
        public string Fumante { get; set; }
        public string Esporte { get; set; }
        public string Aposentado { get; set; }
        public List<Profissao> Profissoes { get; set; }
        public string Profissao { get; set; }
    }
}
