/*
 * Counts quotes for one grouping as a single QUANTIDADE-tagged integer labelled COTAÇÕES.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosCalculo
    {
        public string Agrupamento { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("COTAÇÕES")]
        public int Cotacoes { get; set; }
    }
}
