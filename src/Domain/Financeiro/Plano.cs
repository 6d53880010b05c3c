/*
 * Plano is a named grouping with an active flag, and its description is stored as given and
 * returned upper-cased. Validate only requires that description to be non-blank, and
 * ValidationEvent exposes Validate as a delegate that is left out of JSON.
 */
using System;
using System.Collections.Generic;
using Gestor.Model;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    public class Plano : DomainBase, IDomain
    {
        private string _descricao;

        public bool Selecionado { get; set; }
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }

        public bool Ativo { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            var list = Helper.ValidationHelper.AddValue();

            // This is the only rule, so Ativo and Selecionado never cause a failure.
            if (string.IsNullOrWhiteSpace(Descricao))
                Helper.ValidationHelper.AddValue(list, "Descricao", Messages.Obrigatorio);

            return list;
        }
    }
}
