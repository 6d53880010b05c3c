/*
 * Pairs a seller name with that seller's observable list of forecast lines.
 */
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Relatorios.PrevisaoPagamentoComissao
{
    public class PrevisaoPagamentoComissao
    {
        public string Vendedor { get; set; }

        public ObservableCollection<PrevisaoPagamento> PrevisaoPagamento { get; set; }

    }

}
