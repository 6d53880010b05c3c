/*
 * Defines a standard coverage for a line of business. Cobertura copies in this description when
 * its own note is blank. Validate applies no rules.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Gestor.Model.Domain.Seguros
{
    public class CoberturaPadrao : DomainBase, IDomain
    {
        public long IdRamo { get; set; }

        private string _descricao;
        public string Descricao
        {
            get
            {
                // Reading Descricao strips line breaks from the stored field itself, not only from
                // the returned copy. It then returns the text uppercased, while the stored text
                // keeps its original case.
                if (!string.IsNullOrWhiteSpace(_descricao))
                    _descricao = Regex.Replace(_descricao, @"[\n\r]", "");

                return _descricao?.ToUpper();
            }
            set => _descricao = value;
        }

        public bool Padrao { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            return ValidationHelper.AddValue();
        }
    }
}
