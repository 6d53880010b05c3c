/*
 * Describes the insured person for a quote. The Sexo and EstadoCivil setters recode the incoming
 * code on assignment, so their getters return the recoded value, not the one that was set.
 */
using System;

namespace Gestor.Model.CalculoWeb
{
    public class Segurado
    {
        private string _estadoCivil;
        private string _sexo;

        public string Email { get; set; }
        public string Cep { get; set; } = string.Empty;
        public Telefone TelefoneResidencial { get; set; }
        public Telefone TelefoneCelular { get; set; }
        public string RelacaoSeguradoCondutor { get; set; }
        /// <summary>
        /// Both dates start as DateTime.MinValue rather than null, so a date that is never set
        /// reads as the minimal date unless a caller assigns null.
        /// </summary>
        public DateTime? DataNascimento { get; set; } = DateTime.MinValue;
        public DateTime? DataHabilitacao { get; set; } = DateTime.MinValue;
        public bool Perfil { get; set; }
        public string Uf { get; set; }
        public string NomeCompleto { get; set; }
        public string CpfCnpj { get; set; }

        public string Sexo
        {
            get { return _sexo; }
            set
            {
                _sexo = ConvertSexoCalculo(value);
            }
        }

        public string TempoHabilitacao { get; set; }

        public string EstadoCivil
        {
            get { return _estadoCivil; }
            set
            {
                _estadoCivil = ConvertEstCivCalculo(value);
            }
        }

        public string NumeroHabilitacao { get; set; }
        public long Id { get; set; }
        
        /// <summary>
        /// Only exactly "0" becomes "1". Any other value becomes "2", including null, an empty
        /// string and "1".
        /// </summary>
        private string ConvertSexoCalculo(string sexo)
        {
            if (sexo is "0")
                return "1";
            return "2";
        }

        /// <summary>
        /// Recodes a one-character code: "0" to "1", "1" to "2", "2" to "3" and "4" to "5", while
        /// "3", "5", "6" and "7" all collapse to "4". Null, empty or longer strings and any other
        /// character give an empty string.
        /// </summary>
        private string ConvertEstCivCalculo(string estadoCivil)
        {
            if (estadoCivil is null) return string.Empty;
            if (estadoCivil.Length == 1)
            {
                switch (estadoCivil[0])
                {
                    case '0':
                        return "1";
                    case '1':
                        return "2";
                    case '2':
                        return "3";
                    case '3':
                    case '5':
                    case '6':
                    case '7':
                        return "4";
                    case '4':
                        return "5";
                }
            }

            return string.Empty;
        }
    }
}
