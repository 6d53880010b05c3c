/*
 * Extends DomainBase with a calculation record tied to a document id, its user, the last update
 * time and a status.
 */
using System;
using System.Data.SqlTypes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Rensaro
{
    public class Calculo : DomainBase
    {
        public long DocumentId { get; set; }
        public Usuario Usuario { get; set; }
        public DateTime DataAtualizacao { get; set; }
        public StatusCalculo Status { get; set; }
    }
}
