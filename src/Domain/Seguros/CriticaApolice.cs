/*
 * Holds a Documento together with the importing user, a UsuarioCritica id, import and critique
 * dates, an uppercased NaoEncontrados text and nullable flags. Validate, exposed through
 * ValidationEvent, only checks that the two dates, when present, fall within the 1753 to 9999
 * range.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class CriticaApolice : DomainBase, IDomain
    {
        public Documento Documento { get; set; }
        public Usuario UsuarioImportacao { get; set; }
        public long? UsuarioCritica { get; set; }

        private bool? _critica;
        /// <summary>
        /// Null is stored as false, so Critica reads null only before any assignment.
        /// </summary>
        public bool? Critica { get => _critica; set => _critica = value.GetValueOrDefault(); }

        private string _naoEncontrados;
        public string NaoEncontrados { get => _naoEncontrados?.ToUpper(); set => _naoEncontrados = value; }

        public DateTime? DataImportacao { get; set; }
        public DateTime? DataCritica { get; set; }
        public bool? Rensaro { get; set; }
        public string Tipo { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // Each date is checked on its own. An absent date passes, and a year before 1753 adds
            // the invalid date message under that property's name.
            if (DataImportacao.HasValue && (DateTime.Compare(DataImportacao.Value, new DateTime(1753, 01, 01)) < 0 || DateTime.Compare(DataImportacao.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(result, nameof(DataImportacao), String.Format(Ptg.Messages.DataInvalida));

            if (DataCritica.HasValue && (DateTime.Compare(DataCritica.Value, new DateTime(1753, 01, 01)) < 0 || DateTime.Compare(DataCritica.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(result, nameof(DataCritica), String.Format(Ptg.Messages.DataInvalida));

            return result;
        }
    }
}
