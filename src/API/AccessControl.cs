/*
 * Dated control entry of an Access, with maturity and expiration dates and an optional
 * compensation date.
 */
using System;

namespace Gestor.Model.API
{
    public class AccessControl
    {
        public long Id { get; set; }
        public Access Access { get; set; }
        public DateTime Maturity { get; set; }
        public DateTime? Compensation { get; set; }
        public DateTime Expiration { get; set; }
    }
}
