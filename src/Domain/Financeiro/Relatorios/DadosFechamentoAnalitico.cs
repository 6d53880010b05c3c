/*
 * DadosFechamentoAnalitico is one analytic closing-report row: a name, twelve monthly amounts, a
 * total, and credit and debit percentages. The monthly values and the total are nullable, so a
 * month with no data can stay empty instead of showing zero. The total is not derived from the
 * months here.
 */
using System;
using System.ComponentModel;
using Gestor.Model.Attributes;

namespace Gestor.Model.Domain.Financeiro.Relatorios
{
    public class DadosFechamentoAnalitico
    {
        private string _nome;

        [Description("NOME")]
        public string Nome
        {
            // Returns the stored name upper-cased, and null when unset.
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        [Tipo("VALOR")]
        [Description("JAN")]
        public decimal? Jan { get; set; }

        [Tipo("VALOR")]
        [Description("FEV")]
        public decimal? Fev { get; set; }

        [Tipo("VALOR")]
        [Description("MAR")]
        public decimal? Mar { get; set; }

        [Tipo("VALOR")]
        [Description("ABR")]
        public decimal? Abr { get; set; }

        [Tipo("VALOR")]
        [Description("MAI")]
        public decimal? Mai { get; set; }

        [Tipo("VALOR")]
        [Description("JUN")]
        public decimal? Jun { get; set; }

        [Tipo("VALOR")]
        [Description("JUL")]
        public decimal? Jul { get; set; }

        [Tipo("VALOR")]
        [Description("AGO")]
        public decimal? Ago { get; set; }

        [Tipo("VALOR")]
        [Description("SET")]
        public decimal? Set { get; set; }

        [Tipo("VALOR")]
        [Description("OUT")]
        public decimal? Out { get; set; }

        [Tipo("VALOR")]
        [Description("NOV")]
        public decimal? Nov { get; set; }

        [Tipo("VALOR")]
        [Description("DEZ")]
        public decimal? Dez { get; set; }        

        /// <summary>
        /// Total is stored separately, so it matches the sum of the months only if the code that
        /// fills the row makes it so.
        /// </summary>
        [Tipo("VALOR")]
        [Description("TOTAL")]
        public decimal? Total { get; set; }

        /// <summary>
        /// The percentages are non-nullable and default to 0 when not assigned.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("% CRÉDITO")]
        public decimal PercentualCredito { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("% DÉBITO")]
        public decimal PercentualDebito { get; set; }
    }
}
