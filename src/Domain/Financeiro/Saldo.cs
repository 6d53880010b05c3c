/*
 * Saldo records a balance for a bank account: a required starting value, an optional opening date,
 * and an optional closing value and date, plus extract text. Validate only checks that any dates
 * present fall from 1753-01-01 through 9999-12-31 at midnight. A null date is accepted. Neither
 * the account nor the order of the two dates is checked, and ValidationEvent exposes Validate as a
 * delegate that JSON skips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    public class Saldo : DomainBase, IDomain
    {
        [Log]
        public BancosContas Conta { get; set; }

        [Log]
        [Description("VALOR INÍCIO")]
        public decimal ValorInicio { get; set; }

        [Log]
        [Description("DATA INÍCIO")]
        public DateTime? DataInicio { get; set; }

        /// <summary>
        /// A null ValorFinal alongside a null DataFinal leaves the period without a closing value.
        /// </summary>
        [Log]
        [Description("VALOR FINAL")]
        public decimal? ValorFinal { get; set; }

        [Log]
        [Description("DATA FINAL")]
        public DateTime? DataFinal { get; set; }

        [Log]
        public string Extrato { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var list = Helper.ValidationHelper.AddValue();

            // Only a set date is tested, so a year 1 opening date fails while a null one passes;
            // the error key also names the field shown to the user as ABERTURA.
            if(DataInicio != null && (DateTime.Compare(DataInicio ?? DateTime.MinValue, new DateTime(1753, 1, 1)) < 0 ||
                    DateTime.Compare(DataInicio ?? DateTime.MinValue, new DateTime(9999, 12, 31)) > 0))
                Helper.ValidationHelper.AddValue(list, "DataInicio|ABERTURA", string.Format(Messages.DataInvalida));

            // Same range rule for the closing date, reported under FECHAMENTO; a closing date
            // earlier than the opening date is not flagged.
            if (DataFinal != null && (DateTime.Compare(DataFinal ?? DateTime.MinValue, new DateTime(1753, 1, 1)) < 0 ||
                    DateTime.Compare(DataFinal ?? DateTime.MinValue, new DateTime(9999, 12, 31)) > 0))
                Helper.ValidationHelper.AddValue(list, "DataFinal|FECHAMENTO", string.Format(Messages.DataInvalida));

            return list;
        }
    }
}
