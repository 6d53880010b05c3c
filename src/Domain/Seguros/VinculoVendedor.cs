/*
 * Pairs a Vendedor with a Vinculado flag on a DomainBase entity.
 */
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class VinculoVendedor : DomainBase
    {
        public Vendedor Vendedor { get; set; }

        public bool Vinculado { get; set; }
    }
}
