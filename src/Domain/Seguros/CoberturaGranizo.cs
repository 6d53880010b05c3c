/*
 * Describes one hail coverage row tied to an item and a Granizo record, with variety, block,
 * productivity, LMI, premium, area and planting date all optional. Validate, exposed through
 * ValidationEvent, only checks the planting date range and two text lengths, so no field is
 * required.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class CoberturaGranizo : DomainBase, IDomain
    {
        public Item Item { get; set; }
        public Granizo Granizo { get; set; }

        private string _variedade;
        private string _quadra;


        /// <summary>
        /// Both texts read back uppercased while the fields keep what was assigned.
        /// </summary>
        public string Variedade { get => _variedade?.ToUpper(); set => _variedade = value; }
        public string Quadra { get => _quadra?.ToUpper(); set => _quadra = value; }

        public decimal? Produtividade { get; set; }
        public decimal? Lmi { get; set; }
        public decimal? Premio { get; set; }
        public decimal? Area { get; set; }
        public DateTime? Plantio { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // The date must fall between midnight at the start of 1753 and midnight at the start
            // of the last day of 9999. A year before 1753 adds the invalid date message, and so
            // does any time later on that last day, because it compares as greater.
            if (Plantio.HasValue &&
                (DateTime.Compare(Plantio.Value, new DateTime(1753, 01, 01)) < 0 || DateTime.Compare(Plantio.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(result, nameof(Plantio), String.Format(Ptg.Messages.DataInvalida));

            // Variety may be up to 60 characters and block up to 30; blank values skip both
            // checks.
            if (!string.IsNullOrWhiteSpace(Variedade) && Variedade.Length > 60)
                ValidationHelper.AddValue(result, nameof(Variedade), String.Format(Ptg.Messages.MaiorQueLimite, 60));

            if (!string.IsNullOrWhiteSpace(Quadra) && Quadra.Length > 30)
                ValidationHelper.AddValue(result, nameof(Quadra), String.Format(Ptg.Messages.MaiorQueLimite, 30));

            return result;
        }
    }
}
