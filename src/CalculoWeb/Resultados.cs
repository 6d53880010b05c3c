/*
 * Carries a single error text for one quote result entry.
 */
namespace Gestor.Model.CalculoWeb
{
    public class Resultados
    {
        public string Erros { get; set; }
    }
}
