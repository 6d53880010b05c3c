/*
 * DadosFechamento is one closing-report row for a chart of accounts, with credit and debit totals,
 * their percentages and the differences between them. Every number is stored as assigned, and
 * nothing here computes them from one another.
 */
using System;
using System.ComponentModel;
using Gestor.Model.Attributes;

namespace Gestor.Model.Domain.Financeiro.Relatorios
{
    public class DadosFechamento
    {
        private string _planos;

        /// <summary>
        /// The plan name is stored as given and returned upper-cased.
        /// </summary>
        [Description("PLANO DE CONTAS")]
        public string Planos
        {
            get { return _planos?.ToUpper(); }
            set { _planos = value; }
        }        
               
        [Tipo("VALOR")]
        [Description("TOTAL CRÉDITO")]
        public decimal Credito { get; set; }

        [Tipo("VALOR")]
        [Description("TOTAL DÉBITO")]
        public decimal Debito { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("% CRÉDITO")]
        public decimal PercentualCredito { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("% DÉBITO")]
        public decimal PercentualDebito { get; set; }

        /// <summary>
        /// The label describes credit minus debit, for example 500 minus 200 giving 300, but
        /// whoever fills the row must set the value.
        /// </summary>
        [Tipo("VALOR")]
        [Description("TOTAL CRÉDITO - TOTAL DÉBITO")]
        public decimal Soma { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("% TOTAL DE CRÉDITO - % TOTAL DE DÉBITO")]
        public decimal SomaPercentual { get; set; }
    }
}
