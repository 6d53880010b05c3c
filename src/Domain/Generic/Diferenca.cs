/*
 * Plain holder of four text properties with no logic, so any of them may stay null.
 */
namespace Gestor.Model.Domain.Generic
{
    public class Diferenca
    {
        public string Campo { get; set; }

        public string Descricao { get; set; }

        public string ValorAnterior { get; set; }

        public string ValorAtual { get; set; }
    }
}
