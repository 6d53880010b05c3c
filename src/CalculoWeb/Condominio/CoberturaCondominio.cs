/*
 * Coverage amounts for a condominium calculation. Every amount is a nullable decimal, so an
 * omitted coverage stays null and can be told apart from an explicit 0; Assistencia and ValorNovo
 * are strings, and Id is a nullable int.
 */
using System;

namespace Gestor.Model.CalculoWeb.Condominio
{
    public class CoberturaCondominio
    {
        /// <summary>
        /// Nullable int, whereas QuestionarioCondominio.Id is a plain int that reads 0 when unset.
        /// </summary>
        public int? Id { get; set; }
        public decimal? Basica { get; set; }
        public decimal? DanosEletricos { get; set; }
        public decimal? DanosMorais { get; set; }
        public decimal? TumultoGreve { get; set; }
        public decimal? RouboBens { get; set; }
        public decimal? Vidros { get; set; }
        public decimal? Anuncios { get; set; }
        public decimal? Portoes { get; set; }
        public decimal? Alagamento { get; set; }
        public decimal? Desmoronamento { get; set; }
        public decimal? ImpactoVeiculo { get; set; }
        public decimal? DespesasFixas { get; set; }
        public decimal? Sindico { get; set; }
        public decimal? Condominio { get; set; }
        public decimal? Garagista { get; set; }
        public decimal? GaragistaExclusiva { get; set; }
        public decimal? Vendaval { get; set; }
        public decimal? Vazamento { get; set; }
        public decimal? IncendioBens { get; set; }
        public decimal? RouboCondominio { get; set; }
        public decimal? VidaFuncionario { get; set; }
        public decimal? Aluguel { get; set; }
        public decimal? Chuveiro { get; set; }
        public decimal? Empregador { get; set; }
        public decimal? Equipamento { get; set; }
        /// <summary>
        /// These two are strings, not amounts, so they carry text with no numeric meaning here.
        /// </summary>
        public String Assistencia { get; set; }
        public String ValorNovo { get; set; }
        public decimal? PlacasSolares { get; set; }
    }
}
