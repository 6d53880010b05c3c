/*
 * One row of the per-insurer goal report: a selection flag and id tagged INVALID without labels,
 * the insurer name, and decimal amounts for goal to reach and goal met.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.MetaSeguradora
{
    public class MetaSeguradoraRelatorio
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        [Tipo("INVALID")]
        public long Id { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Tipo("VALOR")]
        [Description("META ATINGIR")]
        public decimal MetaAtingir { get; set; }

        [Tipo("VALOR")]
        [Description("META CUMPRIDA")]
        public decimal MetaCumprida { get; set; }
    }
}
