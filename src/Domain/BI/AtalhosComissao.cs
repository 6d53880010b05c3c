/*
 * Holds commission totals for one grouping: a received amount and an audit amount, both stored as
 * VALOR-tagged decimals.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosComissao
    {
        public string Agrupamento { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public decimal Recebida { get; set; }

        [Tipo("VALOR")]
        [Description("AUDITORIA DE COMISSÃO")]
        public decimal Auditoria { get; set; }
    }
}
