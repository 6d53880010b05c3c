/*
 * One payment entry with its dates, a decimal value, note, description, code and the names of the
 * products it covers.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Model.API
{
    public class Payment
    {
        public long Id { get; set; }
        public DateTime Vencimento { get; set; }
        /// <summary>
        /// Not nullable, unlike AccessControl.Compensation, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Compensation { get; set; }
        public DateTime Processamento { get; set; }
        public decimal Valor { get; set; }
        public string Nota { get; set; }
        public string Descricao { get; set; }
        public List<String> Products { get; set; }
        public String Codigo { get; set; }
    }
}
