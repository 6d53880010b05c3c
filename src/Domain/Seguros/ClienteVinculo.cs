/*
 * Links two clients as a pair with a kinship value. Validate, exposed as ValidationEvent, requires
 * only that the kinship be set.
 */
using System;
using Gestor.Model.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
using Gestor.Model.Helper;
using Ptg = Gestor.Model.Resources;
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class ClienteVinculo : DomainBase, IDomain
    {
        public Cliente Cliente1 { get; set; }
        public Cliente Cliente2 { get; set; }

        public ParentescoVinculo? Parentesco { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // The two client references are not checked; only a missing Parentesco adds the
            // required message.
            if (!Parentesco.HasValue) ValidationHelper.AddValue(result, nameof(Parentesco), Ptg.Messages.Obrigatorio);

            return result;
        }
    }

}
