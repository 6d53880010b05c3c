/*
 * One contact entry: its kind, an optional phone type and the number text exactly as set.
 */
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Common
{
    public class Contato
    {
        public TipoContato Tipo { get; set; }
        public TipoTelefone? TipoTelefone { get; set; }
        public string Numero { get; set; }
    }
}
