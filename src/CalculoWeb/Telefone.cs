/*
 * Holds one phone number as separate Ddd and Numero strings.
 */
namespace Gestor.Model.CalculoWeb
{
    public class Telefone
    {
        public string Ddd { get; set; }
        public string Numero { get; set; }
        public long Id { get; set; }
    }
}
