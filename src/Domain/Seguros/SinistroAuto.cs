/*
 * Holds the data for a vehicle claim and checks it before use. Its text properties store what is
 * assigned and normalise it only when read. Validate gathers the errors of the linked Sinistro, if
 * one is set, and then checks the last-document date against a fixed range. The result is a list
 * of field/message pairs.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Domain.Seguros;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    public class SinistroAuto : DomainBase, IDomain
    {
        /// <summary>
        /// Text fields keep the raw assigned value in their backing field and change it only in the
        /// getter. A null stays null, and the stored text keeps its original case.
        /// </summary>
        private string _numeroBo;
        [Log(true), Name(true), Description("NUMERO B.O.")]
        public string NumeroBo { get => _numeroBo?.ToUpper(); set => _numeroBo = value; }
        [Log(true), Name(true), Description("TIPO PERDA")]
        public TipoPerda? TipoPerda { get; set; }
        [Log(true), Name(true), Description("DECLARA-SE CULPADO")]
        public Boolean? Culpado { get; set; }
        [Log(true), Name(true), Description("DATA ÚLTIMO DOC. ENVIADO")]
        public DateTime? UltimoDocEnviado { get; set; }
        [Log(true), Description("MECÂNICA")]
        public Parceiro ParceiroMecanica { get; set; }
        [Log(true), Description("FUNILARIA")]
        public Parceiro ParceiroFunilaria { get; set; }
        private string _endereco;
        [Log(true), Name(true), Description("ENDEREÇO")]
        public string Endereco { get => _endereco?.ToUpper(); set => _endereco = value; }
        private string _envolvido;
        [Log(true), Name(true)]
        public string Envolvido { get => _envolvido?.ToUpper(); set => _envolvido = value; }
        private string _motorista;
        [Log(true), Name(true)]
        public string Motorista { get => _motorista?.ToUpper(); set => _motorista = value; }
        /// <summary>
        /// Prefix and phone number are upper-cased and then trimmed when read, so " 11 " comes back
        /// as "11".
        /// </summary>
        private string _ddd;
        [Log(true), Name(true), Description("PREFIXO")]
        public string Ddd { get => _ddd?.ToUpper().Trim(); set => _ddd = value; }
        private string _telefone;
        [Log(true), Name(true), Description("TELEFONE")]
        public string Telefone { get => _telefone?.ToUpper().Trim(); set => _telefone = value; }
        private string _email;
        [Log(true), Name(true), Description("E-MAIL")]
        public string Email { get => _email?.ToLower().Trim(); set => _email = value; }
        private string _cnh;
        [Log(true), Name(true)]
        public string Cnh { get => _cnh?.ToUpper().Trim(); set => _cnh = value; }
        [Log(true), Name(true), Description("VALOR MECÂNICA")]
        public decimal ValorMecanica { get; set; }
        [Log(true), Name(true), Description("VALOR FINILARIA")]
        public decimal ValorFunilaria { get; set; }
        public Sinistro Sinistro { get; set; }

        /// <summary>
        /// Kept out of JSON because it is a delegate. It points to Validate, so each call runs a
        /// fresh validation.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }

        public List<KeyValuePair<string, string>> Validate()
        {
            var validationList = ValidationHelper.AddValue();

            // The parent claim's errors are merged into this list. A null Sinistro skips this step
            // instead of failing.
            if(Sinistro != null)
            {
                validationList.AddRange(Sinistro.Validate());
            }

            // Accepts only dates from 1753-01-01 up to 9999-12-31 at midnight. 1700-05-01 fails
            // the first comparison, and 9999-12-31 15:00 fails the second. A null date is not
            // checked.
            if(UltimoDocEnviado != null && (UltimoDocEnviado.Value.CompareTo(new DateTime(1753,01,01)) < 0 || UltimoDocEnviado.Value.CompareTo(new DateTime(9999,12,31)) > 0))
            {
                ValidationHelper.AddValue(validationList, nameof(UltimoDocEnviado), string.Format(Messages.DataInvalida), true);
            }

            return validationList;
        }
    }
}
