/*
 * Groups the parts of one auto calculation: Segurado, CondutorPrincipal, Veiculo,
 * QuestionarioAuto, Caminhao, CoberturaAuto and Seguro, plus an integer TipoVeiculo.
 */
namespace Gestor.Model.CalculoWeb.Auto
{
    public class CalculoAuto
    {
        public Segurado Segurado { get; set; }
        public CondutorPrincipal CondutorPrincipal { get; set; }
        public Veiculo Veiculo { get; set; }
        public QuestionarioAuto Questionario { get; set; }
        public Caminhao Caminhao { get; set; }
        public CoberturaAuto Cobertura { get; set; }
        public Seguro Seguro { get; set; }
        public int TipoVeiculo { get; set; }
    }
}
