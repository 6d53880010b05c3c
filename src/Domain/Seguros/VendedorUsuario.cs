/*
 * Links a user account to a seller; Validate reports each missing side under its own key, so an
 * empty link yields two errors.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class VendedorUsuario : DomainBase, IDomain
    {
        public Usuario Usuario { get; set; }
        public Vendedor Vendedor { get; set; }

        #region Validação

        /// <summary>
        /// Excluded from JSON; it exposes Validate as a delegate bound to this instance.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string,string>>> ValidationEvent { get => Validate; }
        public List<KeyValuePair<string,string>> Validate()
        {
            var retorno = ValidationHelper.AddValue();

            if (this.Usuario == null)
            {
                ValidationHelper.AddValue(retorno, "Usuario", Messages.Obrigatorio, true);
            }

            if (this.Vendedor == null)
            {
                ValidationHelper.AddValue(retorno, "Vendedor", Messages.Obrigatorio, true);
            }

            return retorno;
        }
        #endregion
    }
}
