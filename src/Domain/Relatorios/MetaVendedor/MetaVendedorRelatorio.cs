/*
 * One row of the per-seller goal report: a selection flag and id tagged INVALID without labels,
 * the seller name, and decimal amounts for goal to reach and goal met.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.MetaVendedor
{
    public class MetaVendedorRelatorio
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        [Tipo("INVALID")]
        public long Id { get; set; }

        [Description("VENDEDOR")]
        public string Vendedor { get; set; }

        [Tipo("VALOR")]
        [Description("META ATINGIR")]
        public decimal MetaAtingir { get; set; }

        [Tipo("VALOR")]
        [Description("META CUMPRIDA")]
        public decimal MetaCumprida { get; set; }
    }
}
