/*
 * Holds one coverage line of an item with deductible, premium and LMI amounts, and a note that can
 * fall back to a standard coverage's description.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class Cobertura : DomainBase, IDomain
    {
        public Item Item { get; set; }
        public CoberturaPadrao CoberturaPadrao { get; set; }
        private string _observacao;
        public string Observacao
        {
            get => _observacao?.ToUpper();
            // A blank value is replaced by CoberturaPadrao.Descricao only when CoberturaPadrao is
            // already set, so CoberturaPadrao must be assigned before Observacao. Otherwise the
            // blank is stored as given.
            set => _observacao = string.IsNullOrWhiteSpace(value) && this.CoberturaPadrao != null ? this.CoberturaPadrao.Descricao : value;
        }

        public decimal Franquia { get; set; }
        public decimal Premio { get; set; }
        public decimal Lmi { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // A note is required only once any amount is non-zero; all three at 0 with no note
            // passes.
            if ((Lmi != 0 || Premio != 0 || Franquia != 0) && string.IsNullOrWhiteSpace(Observacao)) ValidationHelper.AddValue(result, nameof(Observacao), Ptg.Messages.Obrigatorio);

            return result;
        }
    }
}
