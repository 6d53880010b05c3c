/*
 * Holds the residence coverage selection. Most coverages are decimal amounts; Assistencia, Verba
 * and ValorNovo are strings, and Id is numeric.
 */
namespace Gestor.Model.CalculoWeb.Residencia
{
    public class CoberturaResidencia
    {
        /// <summary>
        /// Decimal properties read zero when never set, so a zero amount cannot be told apart from
        /// a coverage that was left unfilled.
        /// </summary>
        public decimal Basica { get; set; }
        public decimal DanosMorais { get; set; }
        public decimal ResponsabilidadeCivilFamiliar { get; set; }
        public decimal DanosEletricos { get; set; }
        public decimal Equipamentos { get; set; }
        public decimal ImpactoVeiculos { get; set; }
        public decimal Aluguel { get; set; }
        public decimal Vidros { get; set; }
        public decimal RouboFurto { get; set; }
        public decimal Vazamentos { get; set; }
        public decimal Vendaval { get; set; }
        public decimal Desmoronamento { get; set; }
        public decimal TumultoGreve { get; set; }
        public decimal RecomposicaoDocumento { get; set; }
        public decimal Bike { get; set; }
        public string Assistencia { get; set; }
        public string Verba { get; set; }
        public string ValorNovo { get; set; }
        public decimal Alagamento { get; set; }
        public decimal PlacasSolares { get; set; }
        public int Id { get; set; }
    }
}
