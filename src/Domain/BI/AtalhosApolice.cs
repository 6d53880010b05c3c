/*
 * Holds policy dashboard shortcuts for one grouping and period. Each indicator is a Tuple of a
 * decimal, an int and the list of documents behind it, and carries a Description label and a Tipo
 * tag of QUANTIDADE or VALOR.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosApolice
    {
        public long Id { get; set; }
        public string Agrupamento { get; set; }

        /// <summary>
        /// All nine indicators share the same tuple shape and differ only in their Tipo tag. The
        /// first, second and fourth are tagged QUANTIDADE, and the rest are tagged VALOR.
        /// </summary>
        [Tipo("QUANTIDADE")]
        [Description("SEGUROS VENCENDO")]
        public Tuple<decimal, int, List<Documento>> Vencimento { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("SEGUROS VENCIDOS")]
        public Tuple<decimal, int, List<Documento>> Vencidos { get; set; }

        [Tipo("VALOR")]
        [Description("PRODUÇÃO")]
        public Tuple<decimal, int, List<Documento>> Producao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("APÓLICES PENDENTES")]
        public Tuple<decimal, int, List<Documento>> Pendencia { get; set; }

        [Tipo("VALOR")]
        [Description("NOVOS NEGÓCIOS")]
        public Tuple<decimal, int, List<Documento>> NovosNegocios { get; set; }

        [Tipo("VALOR")]
        [Description("RENOVADOS")]
        public Tuple<decimal, int, List<Documento>> Renovados { get; set; }

        [Tipo("VALOR")]
        [Description("CANCELADOS")]
        public Tuple<decimal, int, List<Documento>> Cancelados { get; set; }

        [Tipo("VALOR")]
        [Description("PERDIDOS")]
        public Tuple<decimal, int, List<Documento>> Perdidos { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public Tuple<decimal, int, List<Documento>> Gerada { get; set; }

        /// <summary>
        /// Inicio and Fim are plain DateTime values, with no check on their order.
        /// </summary>
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
    }
}
