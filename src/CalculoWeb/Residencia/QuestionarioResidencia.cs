/*
 * Residence questionnaire answers, each a string rather than a bool, covering vacancy, risk area,
 * rural zone, gated condominium, ownership, listed building, profession and security equipment.
 */
namespace Gestor.Model.CalculoWeb.Residencia
{
    public class QuestionarioResidencia
    {
        public string ImovelDesocupado { get; set; }
        public string AreaRisco { get; set; }
        public string ZonaRural { get; set; }
        public string CondominioFechado { get; set; }
        public string SeguradoProprietario { get; set; }
        public string ImovelTombado { get; set; }
        public string AtividadeProfissional { get; set; }
        public string EquipamentoSeguranca { get; set; }
        public int Id { get; set; }
    }
}
