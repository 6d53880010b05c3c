/*
 * Holds group-life coverage: headcounts and nullable capital amounts for employees and partners,
 * plus four coverage options stored as strings.
 */
namespace Gestor.Model.CalculoWeb.VidaGlobal
{
    public class CoberturaVidaGlobal
    {
        public int Id { get; set; }
        public int Funcionario { get; set; }
        public decimal? CapitalFuncionario { get; set; }
        public int Socio { get; set; }
        public decimal? CapitalSocio { get; set; }
        public string MorteAcidental { get; set; }
        public string Ifpd { get; set; }
        public string Ipa { get; set; }
        public string AssistenciaFuneral { get; set; }
    }
}
