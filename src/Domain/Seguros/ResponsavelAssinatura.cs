/*
 * Checks a client's signing responsible as an all-or-nothing group of name, document and email.
 * Blank fields pass only when all three are blank, while any filled field makes the other two
 * required and is itself format-checked.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class ResponsavelAssinatura : DomainBase, IDomain
    {
        public long IdCliente { get; set; }

        public string NomeResponsavel { get; set; }

        public string DocumentoResponsavel { get; set;}

        public string EmailResponsavel { get; set; }

        [JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent { get => (Validate); }
        public List<KeyValuePair<string, string>> Validate()
        {
            var error = ValidationHelper.AddValue();

            // Counts the words in the trimmed name split on single spaces, or gives null when the
            // name is blank; "Maria" counts 1 and is rejected as NomeInvalido.
            var tamanhoNome = !string.IsNullOrWhiteSpace(this.NomeResponsavel) ? this.NomeResponsavel?.Trim().Split(' ').Length : null;

            if (tamanhoNome != null && tamanhoNome <= 1)
                ValidationHelper.AddValue(error, "NomeResponsavel", Messages.NomeInvalido);

            // Document and email are format-checked only when present, so an empty one is reported
            // by the group rule below, not here.
            if (!string.IsNullOrWhiteSpace(this.DocumentoResponsavel) && !ValidationHelper.ValidacaoDocumento(this.DocumentoResponsavel))
                ValidationHelper.AddValue(error, "DocumentoResponsavel", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(this.EmailResponsavel) && !ValidationHelper.ValidacaoEmail(this.EmailResponsavel))
                ValidationHelper.AddValue(error, "EmailResponsavel", Messages.Invalido);

            // For example, when only the email is filled, NomeResponsavel and DocumentoResponsavel
            // get Obrigatorio, and the email also gets Invalido if it fails its format check.
            if (tamanhoNome != null || !string.IsNullOrWhiteSpace(this.DocumentoResponsavel) || !string.IsNullOrWhiteSpace(this.EmailResponsavel))
            {
                if (tamanhoNome == null)
                    ValidationHelper.AddValue(error, "NomeResponsavel", Messages.Obrigatorio);

                if (string.IsNullOrWhiteSpace(this.DocumentoResponsavel))
                    ValidationHelper.AddValue(error, "DocumentoResponsavel", Messages.Obrigatorio);

                if (string.IsNullOrWhiteSpace(this.EmailResponsavel))
                    ValidationHelper.AddValue(error, "EmailResponsavel", Messages.Obrigatorio);
            }

            return error;
        }
    }
}
