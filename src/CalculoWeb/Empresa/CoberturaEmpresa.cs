/*
 * Coverage amounts for a business calculation. Amounts are nullable decimals, so an omitted
 * coverage stays null and is distinct from an explicit 0; Assistencia, Verba and ValorNovo are
 * strings, and Id is a nullable int.
 */
namespace Gestor.Model.CalculoWeb.Empresa
{
    public class CoberturaEmpresa
    {
        public decimal? Basica { get; set; }
        public decimal? DanoEletrico { get; set; }
        public decimal? Vidro { get; set; }
        public decimal? RouboFurto { get; set; }
        public decimal? RouboValor { get; set; }
        public decimal? Equipamento { get; set; }
        public decimal? Vendaval { get; set; }
        public decimal? ImpactoVeiculo { get; set; }
        public decimal? Desmoronamento { get; set; }
        public decimal? Anuncio { get; set; }
        public decimal? Aluguel { get; set; }
        public decimal? TumultoGreve { get; set; }
        public decimal? RecomposicaoDocumento { get; set; }
        public decimal? ResponsabilidadeCivil { get; set; }
        public decimal? DanoMoral { get; set; }
        public decimal? DespesaFixa { get; set; }
        public decimal? LucroCessante { get; set; }
        public decimal? Empregador { get; set; }
        public decimal? Vazamento { get; set; }
        public decimal? Sprinkler { get; set; }
        public decimal? Fidelidade { get; set; }
        /// <summary>
        /// Text options among the amounts; nothing here validates or converts them.
        /// </summary>
        public string Assistencia { get; set; }
        public string Verba { get; set; }
        public string ValorNovo { get; set; }
        /// <summary>
        /// The later amounts follow the string fields and are nullable decimals like the rest.
        /// </summary>
        public decimal? Alagamento { get; set; }
        public decimal? PlacasSolares { get; set; }
        public decimal? ResponsabilidadeCivilGaragista { get; set; }
        public decimal? ContaminacaoDeterioracao { get; set; }
        /// <summary>
        /// Nullable, so unset reads as null, while QuestionarioEmpresa.Id is a plain int that reads
        /// 0.
        /// </summary>
        public int? Id { get; set; }
    }
}
