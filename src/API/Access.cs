/*
 * Carries one customer's access record: optional product, agreement and scheme links, an optional
 * amount, a status and its control entries.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Model.API
{
    public class Access
    {
        public long Id { get; set; }
        public long CustomerId { get; set; }
        public long? ProductId { get; set; }
        public long? AgreementId { get; set; }
        public long? SchemeId { get; set; }
        public decimal? Ammount { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Each entry holds a back-reference to this Access.
        /// </summary>
        public IList<AccessControl> Control { get; set; }
        public DateTime CurrentDate { get; set; }
    }
}
