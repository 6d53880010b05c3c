/*
 * FechamentoFinanceiroAnalitico groups the analytic month-by-month rows under one account name.
 */
using System.Collections.Generic;

namespace Gestor.Model.Domain.Financeiro.Relatorios
{
    public class FechamentoFinanceiroAnalitico
    {
        public string NomeConta { get; set; }
        public List<DadosFechamentoAnalitico> Dados { get; set; }
    }
}
