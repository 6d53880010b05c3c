/*
 * Describes the vehicle of an auto calculation with string fields taken as given, except
 * Combustivel, whose setter recodes its input; Fipe links the matched price-table entry.
 */
using System;

namespace Gestor.Model.CalculoWeb.Auto
{
    public class Veiculo
    {
        public string NumeroChassi { get; set; }
        public string Placa { get; set; }
        public String Uf { get; set; }
        public string Modelo { get; set; }
        public string Fabricante { get; set; }
        public string AnoFabricacao { get; set; }
        public string AnoModelo { get; set; }
        public string CodigoFipe { get; set; }
        public string Rastreador { get; set; }
        public string Antifurto { get; set; }
        public string KitGas { get; set; }
        public string ZeroKm { get; set; }
        public String Alienado { get; set; }
        private string _combustivel;
        /// <summary>
        /// Stores the fuel code recoded to the service's code, as Segurado does with sex and marital
        /// status.
        /// </summary>
        public String Combustivel { get { return _combustivel; }
            set { _combustivel = ConvertCombustivelCalculo(value); } }
        public string CepPernoite { get; set; }
        public Fipe Fipe { get; set; }
        public string Blindado { get; set; }
        public long Id { get; set; }
        /// <summary>
        /// Maps codes many-to-one: "9", "10" and "12" become "5", and "5", "7" and "8" become "6";
        /// any other input, including null and "6", gives an empty string. Assigning a stored value
        /// back recodes it again: "4" stores "1", and assigning that "1" back stores "3".
        /// </summary>
        private static string ConvertCombustivelCalculo(String combustivel)
        {
            switch (combustivel)
            {
                case "4": return "1";
                case "2": return "2";
                case "1": return "3";
                case "3": return "4";
                case "11": return "7";
                case "9": case "10": case "12": return "5";
                case "5": case "7": case "8": return "6";
            }
            return String.Empty;
        }
    }
}
