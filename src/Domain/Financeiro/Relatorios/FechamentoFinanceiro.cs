/*
 * FechamentoFinanceiro groups the summary closing rows under one plan name.
 */
using System.Collections.Generic;

namespace Gestor.Model.Domain.Financeiro.Relatorios
{
    public class FechamentoFinanceiro
    {
        public string Plano { get; set; }
        public List<DadosFechamento> Dados { get; set; }
    }
}
