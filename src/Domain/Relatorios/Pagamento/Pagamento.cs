/*
 * Container for a titled payment report: observable detail rows, one AgrupamentoVendedor (a single
 * object, not a collection, despite the plural name), and observable Sintetico summaries.
 */
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Relatorios.Pagamento
{
    public class Pagamento
    {
        public string Title { get; set; }

        public ObservableCollection<DadosRelatorio> Dados { get; set; }

        public AgrupamentoVendedor Vendedores { get; set; }

        public ObservableCollection<Sintetico> Sintetico { get; set; }

    }

}
