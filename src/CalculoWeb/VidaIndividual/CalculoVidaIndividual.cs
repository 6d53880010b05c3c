/*
 * Groups individual-life quote inputs, reusing the business address type together with insured,
 * policy, coverage and questionnaire.
 */
using Gestor.Model.CalculoWeb.Empresa;

namespace Gestor.Model.CalculoWeb.VidaIndividual
{
    public class CalculoVidaIndividual
    {
        public Segurado Segurado { get; set; }
        public EnderecoEmpresa Endereco { get; set; }
        public Seguro Seguro { get; set; }
        public CoberturaVidaIndividual Cobertura { get; set; }
        public QuestionarioVidaIndividual Questionario { get; set; }
    }
}
