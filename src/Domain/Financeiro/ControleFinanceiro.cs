using System;
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    /// <summary>
    /// The control of a ledger entry. It holds no field of its own to check, so its Validate
    /// reports nothing and Lancamento's own checks follow.
    /// </summary>
    public class ControleFinanceiro : DomainBase, IDomain
    {
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            return ValidationHelper.AddValue();
        }
    }
}
