/*
 * Describes one filter condition: a field name, its candidate values, operator, operation and the
 * group number it belongs to.
 */
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Common
{
    public class Condicao
    {
        public string Campo { get; set; }
        public List<object> Valores { get; set; }
        public Operador Operador { get; set; }
        public Operacao Operacao { get; set; }
        public int Grupo { get; set; }
    }
}
