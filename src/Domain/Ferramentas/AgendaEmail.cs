/*
 * Address-book email entry linked back to its owning Agenda, with a selection flag and a validator
 * for the Email value inherited from EmailBase.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Ferramentas
{
    public class AgendaEmail : EmailBase, IDomain
    {
        public bool Selecionado { get; set; }

        public Agenda Agenda { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => () => Validate();

        /// <summary>
        /// Checks stop at the first failure, so at most one message is returned, testing emptiness,
        /// then length, then format. For example, a 90-character address gets only the limit
        /// message, with 80 formatted into it.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            List<KeyValuePair<string, string>> listaValidacao = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Email))
            {
                ValidationHelper.AddValue(listaValidacao, nameof(Email), Messages.Obrigatorio);
            }
            else if (Email.Length > 80)
            {
                ValidationHelper.AddValue(listaValidacao, nameof(Email), string.Format(Messages.MaiorQueLimite, 80));
            }
            else if (!ValidationHelper.ValidacaoEmail(Email))
            {
                ValidationHelper.AddValue(listaValidacao, nameof(Email), Messages.Invalido);
            }

            return listaValidacao;
        }
    }
}
