/*
 * A titled group of forecast summary rows, held in an observable collection.
 */
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Relatorios.PrevisaoPagamentoComissao
{
    public class PrevisaoPagamentoComissaoSintetico
    {
        public string Titulo { get; set; }

        public ObservableCollection<AgrupamentoSintetico> Agrupamento { get; set; }
    }

}
