/*
 * Groups the residence quote inputs: insured person, property, policy terms, questionnaire and the
 * amount chosen for each coverage.
 */
namespace Gestor.Model.CalculoWeb.Residencia
{
    public class CalculoResidencia
    {
        public Segurado Segurado { get; set; }
        public Imovel Imovel { get; set; }
        public Seguro Seguro { get; set; }
        public QuestionarioResidencia Questionario { get; set; }
        public CoberturaResidencia Cobertura { get; set; }
    }
}
