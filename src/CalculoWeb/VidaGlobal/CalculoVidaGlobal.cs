/*
 * Groups group-life quote inputs, reusing the business address type for location alongside
 * insured, policy, questionnaire and coverage.
 */
using Gestor.Model.CalculoWeb.Empresa;

namespace Gestor.Model.CalculoWeb.VidaGlobal
{
    public class CalculoVidaGlobal
    {
        public Segurado Segurado { get; set; }
        public EnderecoEmpresa Endereco { get; set; }
        public Seguro Seguro { get; set; }
        public QuestionarioVidaGlobal Questionario { get; set; }
        public CoberturaVidaGlobal Cobertura { get; set; }
    }
}
