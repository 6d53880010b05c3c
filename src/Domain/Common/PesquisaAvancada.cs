/*
 * Bundles search criteria: a status filter, the IdCliente, IdDocumento, IdItem and IdSinistro
 * identifiers, a name and free search text, with no logic of its own.
 */
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Common
{
    public class PesquisaAvancada
    {
        public FiltroStatusDocumento Status { get; set; }
        public long IdCliente { get; set; }
        public long IdDocumento { get; set; }
        public long IdItem { get; set; }
        public long IdSinistro { get; set; }
        public string Nome { get; set; }
        public string Pesquisa { get; set; }
    }
}
