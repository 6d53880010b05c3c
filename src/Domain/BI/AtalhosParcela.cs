/*
 * Holds installment dashboard shortcuts for one grouping and period. Each indicator is a Tuple of
 * a decimal, an int and the installments behind it.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosParcela
    {
        public long Id { get; set; }
        public string Agrupamento { get; set; }

        /// <summary>
        /// The first three indicators are tagged QUANTIDADE and Recebida is tagged VALOR, although
        /// all four share the same tuple shape.
        /// </summary>
        [Tipo("QUANTIDADE")]
        [Description("PARCELAS PENDENTES")]
        public Tuple<decimal, int, List<Parcela>> Pendente { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("PARCELAS À VENCER")]
        public Tuple<decimal, int, List<Parcela>> Vencimento { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("PARCELAS PAGAS")]
        public Tuple<decimal, int, List<Parcela>> Pagas { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO RECEBIDA")]
        public Tuple<decimal, int, List<Parcela>> Recebida { get; set; }

        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
    }
}
