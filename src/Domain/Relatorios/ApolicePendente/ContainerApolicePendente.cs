/*
 * Pairs an Agrupamento label with observable collections of detail rows in Analitico and summary
 * rows in Sintetico.
 */
using Gestor.Model.Domain.Seguros;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Relatorios.ApolicePendente
{
    public class ContainerApolicePendente
    {
        public string Agrupamento { get; set; }
        public ObservableCollection<ApolicePendente> Analitico { get; set; }
        public ObservableCollection<Sintetico> Sintetico { get; set; }
    }
}
