/*
 * Carries one summary figure: a report name, an index label, a decimal Valor, three text fields
 * and a Sinal value.
 */
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Relatorios
{
    public class ValorSintetico
    {
        public string NomeRelatorio { get; set; }
        public string Indice { get; set; }
        public decimal Valor { get; set; }
        public string Unidate { get; set; }
        public string Porcentagem { get; set; }
        public string Formato { get; set; }
        public Sinal Sinal { get; set; }
    }
}
