using System.Diagnostics.Eventing.Reader;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Permissão Usuário
    /// </summary>
    public class PermissaoUsuario : DomainBase
    {
        #region Properties

        /// <summary>
        /// Usuario
        /// </summary>
        public Usuario Usuario { get; set; }

        /// <summary>
        /// Tela
        /// </summary>
        [Log(true), ForceLog(true)]
        public TipoTela Tela { get; set; }

        /// <summary>
        /// Consultar
        /// </summary>
        [Log(true)]
        public bool Consultar { get; set; }

        /// <summary>
        /// Incluir
        /// </summary>
        [Log(true)]
        public bool Incluir { get; set; }

        /// <summary>
        /// Alterar
        /// </summary>
        [Log(true)]
        public bool Alterar { get; set; }

        /// <summary>
        /// Excluir
        /// </summary>
        [Log(true)]
        public bool Excluir { get; set; }
        #endregion
    }
}
