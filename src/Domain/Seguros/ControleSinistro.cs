/*
 * Holds a claim control record for an item, with its claims list and a claim date kept in step
 * with a separate hour. The two setters call each other: setting the date takes its time from
 * HoraSinistro, and setting the hour rewrites the time part of the date. Validate requires the
 * date and checks both values against the 1753 to 9999 range.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class ControleSinistro : DomainBase, IDomain
    {
        public Item Item { get; set; }

        private DateTime? _dataSinistro;
        [Log(true), Name(true), Description("DATA SINISTRO")]
        public DateTime? DataSinistro
        {
            get => _dataSinistro;
            // Date and time are joined by formatting to short date and long time text and parsing
            // it back, so fractions of a second are dropped. When no hour is set, this also
            // assigns HoraSinistro the same value. That setter writes DataSinistro once before
            // this assignment finally stores the date with its own time.
            set
            {
                _dataSinistro = value.HasValue ?
                        DateTime.Parse(string.Format("{0:d} {1:T}", value.Value, HoraSinistro.HasValue ? HoraSinistro.Value : HoraSinistro = value))
                        : null;
            }
        }

        private DateTime? _horaSinistro;
        public DateTime? HoraSinistro
        {
            get => _horaSinistro;
            // A null hour is stored and leaves the date untouched. A new hour is merged into an
            // existing date, while with no date the assignment just stores null again.
            set
            {
                _horaSinistro = value;
                if (value.HasValue)
                    DataSinistro = DataSinistro.HasValue && value.HasValue ? DateTime.Parse(string.Format("{0:d} {1:T}", DataSinistro.Value, value)) : (DateTime?)null;
            }
        }

        public List<Sinistro> Sinistros { get; set; }


        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // The date is required; the range checks below only apply to values that are present.
            if (!DataSinistro.HasValue) ValidationHelper.AddValue(result, nameof(DataSinistro), Ptg.Messages.Obrigatorio);

            if (DataSinistro.HasValue &&
                (DateTime.Compare(DataSinistro.Value, new DateTime(1753, 01, 01)) < 0 || DateTime.Compare(DataSinistro.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(result, nameof(DataSinistro), String.Format(Ptg.Messages.DataInvalida));

            // The hour is a full DateTime, so it goes through the same range check as the date.
            if (HoraSinistro.HasValue &&
                (DateTime.Compare(HoraSinistro.Value, new DateTime(1753, 01, 01)) < 0 || DateTime.Compare(HoraSinistro.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(result, nameof(HoraSinistro), String.Format(Ptg.Messages.DataInvalida));

            return result;
        }
    }

}
