/*
 * Chosen coverage for an auto calculation; most options are strings, while FatorAjuste and the kit
 * gas, body, equipment and armor amounts are decimals.
 */
using System;

namespace Gestor.Model.CalculoWeb.Auto
{
    public class CoberturaAuto
    {
        /// <summary>
        /// Option values stay as plain strings; nothing here parses or recodes them.
        /// </summary>
        public String DanosMorais { get; set; }
        public String DanosMateriais { get; set; }
        public String DanosCorporais { get; set; }
        public String MorteInvalidez { get; set; }
        /// <summary>
        /// Non-nullable decimal, so an absent value reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public decimal FatorAjuste { get; set; }
        public String TipoCobertura { get; set; }
        public String TipoFranquia { get; set; }
        public String Assistencia { get; set; }
        public String CarroReserva { get; set; }
        public String Vidros { get; set; }
        public String DespesasExtras { get; set; }
        public decimal KitGas { get; set; }
        public decimal Carroceria { get; set; }
        public decimal Equipamento { get; set; }
        public decimal Blindagem { get; set; }
        public String ArCondicionado { get; set; }
        public String GarantiaZero { get; set; }
        public String ReparoRapido { get; set; }
        public String ProtecaoBuracos { get; set; }
        public int Id { get; set; }
    }
}
