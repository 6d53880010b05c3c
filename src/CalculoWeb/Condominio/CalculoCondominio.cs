/*
 * Groups a condominium calculation: Segurado, an EnderecoEmpresa address brought in through the
 * Empresa using, Seguro, CoberturaCondominio and QuestionarioCondominio.
 */
using Gestor.Model.CalculoWeb.Empresa;

namespace Gestor.Model.CalculoWeb.Condominio
{
    public class CalculoCondominio
    {
        public Segurado Segurado { get; set; }
        public EnderecoEmpresa Endereco { get; set; }
        public Seguro Seguro { get; set; }
        public CoberturaCondominio Cobertura { get; set; }
        public QuestionarioCondominio Questionario { get; set; }
    }
}
