using System;

namespace Gestor.Model.CalculoWeb.Auto
{
    /// <summary>
    /// Main driver of the vehicle being quoted.
    /// </summary>
    public class CondutorPrincipal
    {
        public String NomeCompleto { get; set; }
        public String CpfCnpj { get; set; }
        public DateTime? DataNascimento { get; set; }
        private string _sexo;
        /// <summary>
        /// The setter stores the service's code, as Segurado does, so reading Sexo returns the
        /// recoded value.
        /// </summary>
        public String Sexo {
            get { return _sexo; }
            set { _sexo = ConvertSexoCalculo(value); }
        }
        public DateTime? DataHabilitacao { get; set; }
        public String TempoHabilitacao { get; set; }
        private string _estadoCivil;
        /// <summary>
        /// The setter stores the service's code, as Segurado does, so the getter returns the
        /// recoded value.
        /// </summary>
        public String EstadoCivil {
            get { return _estadoCivil; }
            set { _estadoCivil = ConvertEstCivCalculo(value); }
        }
        public String NumeroHabilitacao { get; set; }
        public long Id { get; set; }
        /// <summary>
        /// Maps code "0" to "1" and every other input, including null, to "2". Example: "1" gives
        /// "2".
        /// </summary>
        private string ConvertSexoCalculo(String sexo)
        {
            if (sexo == "0")
                return "1";
            else 
                return "2";
        }
        /// <summary>
        /// Maps single-character codes to another code set, for example '3', '5', '6' and '7' all
        /// give "4". Null, empty, longer or unlisted input gives an empty string.
        /// </summary>
        private string ConvertEstCivCalculo(string estadoCivil)
        {
            if(!String.IsNullOrEmpty(estadoCivil))
            {
                if(estadoCivil.Length == 1)
                {
                    switch(estadoCivil[0])
                    {
                        case '0' : return "1";
                        case '1' : return "2";
                        case '2' : return "3";
                        case '3': case '5': case '6': case '7': return "4";
                        case '4': return "5";
                    }
                }
            }
            return String.Empty;
        }
    }
}
