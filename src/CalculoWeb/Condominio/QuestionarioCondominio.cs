/*
 * Condominium questionnaire answers kept as strings, including numeric-looking ones such as built
 * area, construction year and counts of staff, blocks, lifts and floors, so a year like "1998"
 * arrives as text; Id is an int.
 */
using System;

namespace Gestor.Model.CalculoWeb.Condominio
{
    public class QuestionarioCondominio
    {
        public String Ocupacao { get; set; }
        public String Estrutura { get; set; }
        public String AreaComercial { get; set; }
        public String ImovelTombado { get; set; }
        public String AreaConstruida { get; set; }
        public String AnoConstrucao { get; set; }
        public String Funcionarios { get; set; }
        public String Blocos { get; set; }
        public String Elevadores { get; set; }
        public String Pavimentos { get; set; }
        public String EquipamentoSeguranca { get; set; }
        public String EquipamentoIncendio { get; set; }
        public String Desmoronamento { get; set; }
        public int Id { get; set; }
    }
}
