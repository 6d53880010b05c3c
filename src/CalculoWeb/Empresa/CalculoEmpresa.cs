/*
 * Groups a business calculation's Segurado, address, Seguro, questionnaire and coverage, mirroring
 * CalculoCondominio's shape.
 */
namespace Gestor.Model.CalculoWeb.Empresa
{
    public class CalculoEmpresa
    {
        public Segurado Segurado { get; set; }
        public EnderecoEmpresa Endereco { get; set; }
        public Seguro Seguro { get; set; }
        public QuestionarioEmpresa Questionario { get; set; }
        public CoberturaEmpresa Cobertura { get; set; }
    }
}
