/*
 * Counts claims for one grouping as a single QUANTIDADE-tagged integer labelled SINISTROS.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosSinistro
    {
        public string Agrupamento { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("SINISTROS")]
        public int Sinistros { get; set; }
    }
}
