/*
 * Models direct-mail data: MalaDireta is one message row that ties an address, subject, body and
 * Copia lists to the records it concerns, and ModeloMalaDireta is a stored subject-and-body
 * template that validates itself. Only the template carries logic; the other two types are plain
 * holders whose properties stay null until set.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using Gestor.Model.Attributes;
using Gestor.Model.Resources;
using Gestor.Model.Helper;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.MalaDireta
{
    public class Copia
    {
        public List<string> CopiaComum { get; set; }

        public List<string> CopiaOculta { get; set; }
    }

    public class MalaDireta
    {
        public bool Selecionado { get; set; }

        /// <summary>
        /// Nullable, so null leaves the send outcome unset, which is distinct from false.
        /// </summary>
        public bool? Enviado { get; set; }
        
        public string InfoEnvio { get; set; }

        public string Email { get; set; }

        public int Ordem { get; set; }

        public Cliente Cliente { get; set; }

        public Documento Apolice { get; set; }

        public Parcela Parcela { get; set; }

        public Item Item { get; set; }

        public Sinistro Sinistro { get; set; }

        public Prospeccao Prospeccao { get; set; }

        public List<IndiceArquivoDigital> ArquivoDigital { get; set; }

        public string Assunto { get; set; }

        public string Corpo { get; set; }

        public Copia Copia { get; set; }

        public TipoTela Tela { get; set; }

        public Relatorio Relatorio { get; set; }
    }

    public class ModeloMalaDireta : DomainBase, IDomain
    {
        public string Assunto { get; set; }

        public string Corpo { get; set; }

        /// <summary>
        /// Each read returns a new delegate bound to Validate, and JsonIgnore keeps it out of
        /// Newtonsoft.Json output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            var validate = ValidationHelper.AddValue();

            // IsNullOrWhiteSpace treats null, empty and space-only text alike, so an Assunto of "
            // " still adds the Obrigatorio entry, and with both fields blank two entries are
            // added.
            if (string.IsNullOrWhiteSpace(Assunto))
                ValidationHelper.AddValue(validate, "Assunto", Messages.Obrigatorio, true);

            if (string.IsNullOrWhiteSpace(Corpo))
                ValidationHelper.AddValue(validate, "Corpo", Messages.Obrigatorio, true);

            return validate;
        }
    }
}
