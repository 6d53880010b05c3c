/*
 * Summary block for the renewal report: an unlabelled description and six int counts, one per
 * renewal outcome, all tagged QUANTIDADE. Total is stored separately and is not summed from the
 * outcome counts here, so the filler must keep it consistent.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Renovacao
{
    public class SinteticoRenovacao
    {
        public string Descricao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("NÃO TRABALHADOS")]
        public int NaoTrabalhados { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("CANCELADOS")]
        public int Cancelados { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("REABILITADOS")]
        public int Reabilitados { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("RENOVADOS")]
        public int Renovados { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("PERDIDOS")]
        public int Perdidos { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("RECUSADOS")]
        public int Recusados { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE RENOVAÇÕES")]
        public int Total { get; set; }
    }
}
