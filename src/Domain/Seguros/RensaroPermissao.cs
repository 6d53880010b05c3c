using Gestor.Model.Common;
using System;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Pairs one Rensaro permission with whether it is granted.
    /// </summary>
    [Serializable]
    public class RensaroPermissao
    {
        public PermissaoRensaro Rensaro { get; set; }
        public bool Permissao { get; set; }
    }
}
