/*
 * FiltroFinanceiro carries the report filter: a date range, lists of ids for cost centers, plans,
 * plan entries and accounts, and a reference text.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Financeiro.Relatorios
{
    public class FiltroFinanceiro
    {
        /// <summary>
        /// Nothing here checks that Inicio comes before Fim or that the lists are non-null.
        /// </summary>
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public List<long> Centro { get; set; }
        public List<long> Plano { get; set; }
        public List<long> Planos { get; set; }
        public List<long> Conta { get; set; }
        public string Referencia { get; set; }
    }
}
