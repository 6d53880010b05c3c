/*
 * Stores a seller's contact phone with a contact name and an optional e-mail, normalizing both on
 * read and validating on top of the checks that come from ValidateBase.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class VendedorTelefone : TelefoneBase, IDomain
    {
        public Vendedor Vendedor { get; set; }
        
        private string _nome;
        /// <summary>
        /// Names read back in upper case, and the e-mail reads back in lower case and trimmed, so
        /// the checks in Validate see the normalized text.
        /// </summary>
        public string Nome { get => _nome?.ToUpper(); set => _nome = value; }

        #region Validação

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }

        private string _email;

        public List<KeyValuePair<string, string>> Validate()
        {
            var retorno = ValidateBase(false);


            if (String.IsNullOrWhiteSpace(this.Nome))
            {
                ValidationHelper.AddValue(retorno, "Nome", Messages.Obrigatorio, true);
            }


            // E-mail is optional; when present, a length over 100 and a failed format check are
            // reported separately, so both can appear under the same key.
            if (!string.IsNullOrEmpty(this.Email) && this.Email.Length > 100)
            {
                ValidationHelper.AddValue(retorno, "Email|E-MAIL", string.Format(Messages.MaiorQueLimite, 100), true);
            }
            if (!string.IsNullOrEmpty(this.Email) && !ValidationHelper.ValidacaoEmail(this.Email))
            {
                ValidationHelper.AddValue(retorno, "Email|E-MAIL", Messages.Invalido, true);
            }

            return retorno;
        }

        #endregion
        public string Email { get => _email?.ToLower().Trim(); set => _email = value; }
    }
}
