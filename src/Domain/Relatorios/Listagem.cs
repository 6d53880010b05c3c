/*
 * Grouping/value row with header texts, plus a report name that has no Description.
 */
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios
{
    public class Listagem
    {
        [Description("AGRUPAMENTO")]
        public string Agrupamento { get; set; }

        [Description("VALOR")]
        public string Valor { get; set; }

        public string NomeRelatorio { get; set; }
    }
}
