/*
 * Holds two payment summary shapes. PagamentoSintetico pairs a title with an observable list of
 * AgrupamentoPagamentoSintetico rows. SinteticoPagamento carries an unlabelled description plus
 * tagged document counts and summed gross and net repasse.
 */
using Gestor.Model.Attributes;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Pagamento
{
    public class PagamentoSintetico
    {
        public string Titulo { get; set; }

        public ObservableCollection<AgrupamentoPagamentoSintetico> Agrupamento { get; set; }
    }


    public class SinteticoPagamento
    {
        public string Descricao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE APÓLICES")]
        public int Apolices { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE ENDOSSOS")]
        public int Endossos { get; set; }

        /// <summary>
        /// Total is stored, not computed from Apolices and Endossos, so the filler must set all
        /// three.
        /// </summary>
        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE DOCUMENTOS")]
        public int Total { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA REPASSE BRUTO")]
        public decimal RepasseBruto { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA REPASSE LIQUIDO")]
        public decimal RepasseLiquido { get; set; }
    }

}
