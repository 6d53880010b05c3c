/*
 * Holds truck-related answers as free strings with an int Id; no value here is checked or recoded,
 * unlike Veiculo.Combustivel.
 */
namespace Gestor.Model.CalculoWeb.Auto
{
    public class Caminhao
    {
        public string Carga { get; set; }
        public string Carroceria { get; set; }
        public string Equipamento { get; set; }
        public string GerenciamentoRisco { get; set; }
        public string Uso { get; set; }
        public string RegiaoCirculacao { get; set; }
        public string SeguroCarga { get; set; }
        public string Garagem { get; set; }
        public string ProprioEstado { get; set; }
        public string Periodo { get; set; }
        /// <summary>
        /// Int here, while Veiculo and CondutorPrincipal use a long Id.
        /// </summary>
        public int Id { get; set; }
    }
}
