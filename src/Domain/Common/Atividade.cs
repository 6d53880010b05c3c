/*
 * Pairs a code and a name, both read back in upper case; the code is also trimmed, so " ab1 "
 * reads as "AB1".
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Common
{
    public class Atividade : DomainBase
    {
        private string _cnac;

        private string _nome;

        public string Cnac
        {
            get { return _cnac?.ToUpper().Trim(); }
            set { _cnac = value; }
        }

        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }
    }
}
