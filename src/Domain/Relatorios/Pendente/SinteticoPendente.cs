/*
 * Summary block for the pending report: an unlabelled description, the summed expected commission,
 * and document counts tagged QUANTIDADE. Total is a stored field, not computed from Apolices and
 * Endossos.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Pendente
{
    public class SinteticoPendente
    {
        public string Descricao { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA COMISSÃO PREVISTA")]
        public decimal Comissao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE APÓLICES")]
        public int Apolices { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE ENDOSSOS")]
        public int Endossos { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE DOCUMENTOS")]
        public int Total { get; set; }
    }
}
