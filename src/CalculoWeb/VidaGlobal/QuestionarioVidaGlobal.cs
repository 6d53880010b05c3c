/*
 * Holds the group-life questionnaire: a list of activities, a Cnae code string and an employee
 * count.
 */
using System.Collections.Generic;

namespace Gestor.Model.CalculoWeb.VidaGlobal
{
    public class QuestionarioVidaGlobal
    {
        public int Id { get; set; }
        public List<string> Atividades { get; set; }
        public string Cnae { get; set; }
        public int Funcionario { get; set; }
    }
}
