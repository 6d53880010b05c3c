/*
 * Identifies the user behind a quote by e-mail alone.
 */
namespace Gestor.Model.CalculoWeb
{
    public class Usuario
    {
        public string Email { get; set; }
    }
}
