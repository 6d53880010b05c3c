/*
 * Holds an insurer contact: the inherited phone data plus a person's name, an e-mail and a contact
 * type. Validate starts from the base-class phone checks and adds one rule, a required name for
 * contacts of type Contato.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class SeguradoraContato : TelefoneBase, IDomain
    {
        private string _nome;
        /// <summary>
        /// Stored exactly as assigned. The Email getter lower-cases it on every read, so "A@B"
        /// reads back as "a@b".
        /// </summary>
        private string _email;

        public Empresa Empresa { get; set; }

        public Seguradora Seguradora { get; set; }

        public TipoContatoSeguradora TipoContato { get; set; }

        /// <summary>
        /// Nome da pessoa para contato
        /// </summary>
        public string NomeContato { get { return _nome; } set { _nome = value; } }

        /// <summary>
        /// E-mail da pessoa para contato
        /// </summary>
        public string Email { get { return _email?.ToLower(); } set { _email = value; } }

        #region ***** Interface *****

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Validação de regra no método Save
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var validacoes = ValidateBase(true);
            // A null, empty or whitespace-only name is rejected only when TipoContato is Contato.
            // Other contact types may leave the name blank.
            if (string.IsNullOrWhiteSpace(NomeContato) && TipoContato == TipoContatoSeguradora.Contato)
                validacoes.AddValue("NomeContato|NOME CONTATO", Messages.Obrigatorio);

            return validacoes;
        }

        #endregion
    }
}
