/*
 * Holds one phone entry of a client on top of TelefoneBase, adding a client link, an order and an
 * uppercased note. Validate starts from the base class's own results, then adds a check on note
 * length and requires number, prefix and type.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class ClienteTelefone : TelefoneBase, IDomain
    {
        public Cliente Cliente { get; set; }

        public int? Ordem { get; set; }

        private string _observacao;
        [Log(true)]
        public string Observacao { get => _observacao?.ToUpper(); set => _observacao = value; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            // Starting from ValidateBase keeps the base class's messages; the checks below only
            // append to that list.
            var valores = ValidateBase();

            // The note limit here is 30 characters, unlike the 255 allowed for e-mail notes.
            if (!String.IsNullOrWhiteSpace(Observacao) && Observacao.Length > 30)
                ValidationHelper.AddValue(valores, nameof(Observacao), String.Format(Ptg.Messages.MaiorQueLimite, 30));

            if (string.IsNullOrWhiteSpace(Numero))
                ValidationHelper.AddValue(valores, nameof(Numero), Ptg.Messages.Obrigatorio);

            if (string.IsNullOrWhiteSpace(Prefixo))
                ValidationHelper.AddValue(valores, nameof(Prefixo), Ptg.Messages.Obrigatorio);

            if (Tipo == null)
                ValidationHelper.AddValue(valores, nameof(Tipo), Ptg.Messages.Obrigatorio);

            return valores;
        }
    }
}
