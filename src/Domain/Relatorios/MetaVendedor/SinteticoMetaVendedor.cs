/*
 * Summary of the per-seller goal report: just the two decimal goal totals, with labels matching
 * the row's goal columns.
 */
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.MetaVendedor
{
    public class SinteticoMetaVendedor
    {
        [Description("META ATINGIR")]
        public decimal MetaAtingir { get; set; }

        [Description("META CUMPRIDA")]
        public decimal MetaCumprida { get; set; }
    }
}
