/*
 * Holds one e-mail entry of a client on top of EmailBase, with a selection flag, an order and a
 * note, and checks it through Validate. ValidationEvent hands Validate out as a delegate and is
 * kept out of JSON. Each failed rule adds a pair keyed by the property name.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System.Collections.Generic;

using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class ClienteEmail : EmailBase, IDomain
    {
        public bool Selecionado { get; set; }

        public Cliente Cliente { get; set; }

        public int? Ordem { get; set; }

        private string _observacao;
        [Log(true)]
        public string Observacao { get => _observacao?.ToUpper(); set => _observacao = value; }

        [JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var valores = ValidationHelper.AddValue();

            // Only the first failing e-mail rule is reported, in this order: blank, longer than 80
            // characters, failed format check. An 81-character malformed address therefore gets
            // only the length message.
            if (string.IsNullOrWhiteSpace(Email))
                ValidationHelper.AddValue(valores, nameof(Email), Ptg.Messages.Obrigatorio);
            else if (Email.Length > 80)
                ValidationHelper.AddValue(valores, nameof(Email), string.Format(Ptg.Messages.MaiorQueLimite, 80));
            else if (!ValidationHelper.ValidacaoEmail(Email))
                ValidationHelper.AddValue(valores, nameof(Email), Ptg.Messages.Invalido);

            // A null or whitespace note passes; a 256-character note adds the limit message
            // carrying 255.
            if (!string.IsNullOrWhiteSpace(Observacao) && Observacao.Length > 255)
                ValidationHelper.AddValue(valores, nameof(Observacao), string.Format(Ptg.Messages.MaiorQueLimite, 255));

            return valores;
        }
    }
}
