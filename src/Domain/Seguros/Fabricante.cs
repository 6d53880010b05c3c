/*
 * Describes an entry with an int Id and a Descricao that is upper-cased when read. It validates
 * only the description length and exposes Validate through a JSON-ignored ValidationEvent
 * delegate. Unlike Extrato, it has no base class.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class Fabricante : IDomain
    {
        private string _descricao;

        public int Id { get; set; }

        public string Descricao
        {
            get { return this._descricao?.ToUpper(); }
            set { this._descricao = value; }
        }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => this.Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            // Only one rule is checked here, so at most one Descricao message is added to the list
            // that AddValue supplies.
            var validations = ValidationHelper.AddValue();
            if (!string.IsNullOrWhiteSpace(this.Descricao) && this.Descricao.Length > 150)
            {
                // A description longer than 150 characters is flagged. A null or blank one
                // passes, because this check never makes Descricao required.
                ValidationHelper.AddValue(validations, $"{nameof(this.Descricao)}", string.Format(Messages.MaiorQueLimite, 150), true);
            }
            return validations;
        }
    }
}
