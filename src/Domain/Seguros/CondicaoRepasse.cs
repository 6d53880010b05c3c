/*
 * Ties an insurer and a line of business to a Parcela number. Validate, exposed as
 * ValidationEvent, applies no rules and returns a fresh result from ValidationHelper.AddValue.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class CondicaoRepasse : DomainBase, IDomain
    {
        public Seguradora Seguradora { get; set; }
        public Ramo Ramo { get; set; }
        public int Parcela { get; set; }
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            return ValidationHelper.AddValue();
        }
    }
}
