/*
 * Business questionnaire answers: a loose list of activities, a Cnae code and activity text, plus
 * construction, location, safety and fire-equipment answers as strings.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Model.CalculoWeb.Empresa
{
    public class QuestionarioEmpresa
    {
        /// <summary>
        /// List&lt;object&gt; accepts items of any type, so each entry needs a cast or type check
        /// when read.
        /// </summary>
        public List<object> Atividades { get; set; }
        public String Cnae { get; set; }
        public String Atividade { get; set; }
        public string TipoConstrucao { get; set; }
        public string Localizacao { get; set; }
        public string EquipamentoSeguranca { get; set; }
        public string EquipamentoIncendio { get; set; }
        public string Pavimento { get; set; }
        /// <summary>
        /// A full DateTime, not a year string as in QuestionarioCondominio, and unset reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime AnoConstrucao { get; set; }
        public string Isopainel { get; set; }
        public string EstruturaMetal { get; set; }
        public string TerrenoBaldio { get; set; }
        public string ImovelTombado { get; set; }
        public string Deposito { get; set; }
        public string CaixaEletronico { get; set; }
        public string Construcao { get; set; }
        public int Id { get; set; }
    }
}
