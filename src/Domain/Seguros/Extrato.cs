/*
 * Models a statement entry tied to a Seguradora and a company id, with gross, net, tax and other
 * amounts, two dates, a status and a selection flag. Three text fields are stored as assigned and
 * upper-cased only when read. Validate checks the number's length and the date's range, and
 * ValidationEvent hands out that same method as a delegate.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class Extrato : DomainBase, IDomain
    {
        /// <summary>
        /// Backing fields keep the assigned casing. A null stays null because the getters use the
        /// null-conditional ToUpper.
        /// </summary>
        private string _numero;
        private string _historico;
        private string _observacao;

        public long IdEmpresa { get; set; }
        public Seguradora Seguradora { get; set; }
        public StatusExtrato Status { get; set; }
        public bool Selecionado { get; set; }

        public string Numero
        {
            get { return this._numero?.ToUpper(); }
            set { this._numero = value; }
        }

        public string Historico
        {
            get { return this._historico?.ToUpper(); }
            set { this._historico = value; }
        }

        public DateTime? Data { get; set; }
        public DateTime? DataCredito { get; set; }
        public decimal? Bruto { get; set; }
        public decimal? Liquido { get; set; }
        public decimal? Ir { get; set; }
        public decimal? Iss { get; set; }
        public decimal? Outro { get; set; }
        public bool Completo { get; set; }

        public string Observacao
        {
            get { return this._observacao?.ToUpper(); }
            set { this._observacao = value; }
        }

        public virtual long IdUsuario { get; set; }

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialized output. Each read yields a new delegate
        /// bound to this instance.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => this.Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            // The two checks below run independently against the list from the no-argument
            // AddValue, so one call can report messages for both Numero and Data.
            var validations = ValidationHelper.AddValue();
            if (!string.IsNullOrWhiteSpace(this.Numero) && this.Numero.Length > 50)
            {
                // Numero is upper-cased on read, so the 50-character limit is checked on the
                // stored length. A blank or null number skips this check, because the field is
                // optional here.
                ValidationHelper.AddValue(validations, $"{nameof(this.Numero)}", string.Format(Messages.MaiorQueLimite, 50), true);
            }
            // The accepted range runs from 1753-01-01 to 9999-12-31. A date of 1752-12-31 is
            // flagged, and a null Data is never flagged.
            if (this.Data.HasValue && (DateTime.Compare(this.Data.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.Data.Value, new DateTime(9999, 12, 31)) > 0))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Data)}", $"{Messages.DataInvalida}", true);
            }
            return validations;
        }
    }
}
