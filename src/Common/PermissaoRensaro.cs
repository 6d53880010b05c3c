/*
 * Extends DomainBase with a description text.
 */
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Common
{
    public class PermissaoRensaro : DomainBase
    {
        public string Descricao { get; set; }
    }
}
