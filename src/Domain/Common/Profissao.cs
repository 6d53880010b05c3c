/*
 * Holds Codigo, Nome and Aniversario, all read back in upper case; Codigo and Aniversario are also
 * trimmed, while Nome keeps surrounding spaces.
 */
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Common
{
    public class Profissao : DomainBase
    {
        private string _codigo;

        private string _nome;

        private string _aniversario;
        public string Codigo
        {
            get { return _codigo?.ToUpper().Trim(); }
            set { _codigo = value; }
        }

        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        /// <summary>
        /// Aniversario is text, not a date, so no date format is checked here.
        /// </summary>
        public string Aniversario
        {
            get { return _aniversario?.ToUpper().Trim(); }
            set { _aniversario = value; }
        }
    }
}
