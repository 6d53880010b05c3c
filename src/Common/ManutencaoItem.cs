/*
 * Pairs a document with a maintenance type.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Common
{
    public class ManutencaoItem
    {
        public Documento Documento { get; set; }
        public TipoManutencao Tipo { get; set; }
    }
}
