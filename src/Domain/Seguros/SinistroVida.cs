/*
 * Holds the data for a life-insurance claim, with upper-cased text fields and a link to the parent
 * Sinistro. Its Validate adds no checks of its own and returns only the errors of that Sinistro,
 * when one is set.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    public class SinistroVida : DomainBase, IDomain
    {
        [Log(true), Name(true), Description("TIPO PERDA")]
        public TipoPerda? TipoPerda { get; set; }
        [Log(true), Name(true), Description("AUXÍLIO FUNERAL")]
        public Boolean? AuxFuneral { get; set; }
        [Log(true), Name(true), Description("ESTADO CÍVIL")]
        public EstadoCivil? EstadoCivil { get; set; }
        /// <summary>
        /// Each string property stores its value unchanged and upper-cases it only when read, so
        /// null stays null.
        /// </summary>
        private string _certObito;
        [Log(true), Name(true), Description("CERT. ÓBITO")]
        public string CertObito { get => _certObito?.ToUpper(); set => _certObito = value; }
        private string _beneficiario;
        [Log(true), Name(true), Description("BENEFICIÁRIO")]
        public string Beneficiario { get => _beneficiario?.ToUpper(); set => _beneficiario = value; }
        private string _observacao;
        [Log(true), Name(true), Description("OBSERVAÇÃO")]
        public string Observacao { get => _observacao?.ToUpper(); set => _observacao = value; }
        public Sinistro Sinistro { get; set; }
        /// <summary>
        /// Excluded from JSON because it is a delegate. Each call runs Validate again.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }

        public List<KeyValuePair<string, string>> Validate()
        {
            var validationList = ValidationHelper.AddValue();

            // The linked claim's errors are the only content added here. A null Sinistro leaves
            // the starting list from ValidationHelper.AddValue() as the result.
            if (Sinistro != null)
            {
                validationList.AddRange(Sinistro.Validate());
            }

            return validationList;
        }
    }
}
