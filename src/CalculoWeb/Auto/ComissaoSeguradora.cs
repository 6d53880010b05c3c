/*
 * Pairs a long Seguradora id with a decimal Valor.
 */
namespace Gestor.Model.CalculoWeb.Auto
{
    public class ComissaoSeguradora
    {
        public long Seguradora { get; set; }
        public decimal Valor { get; set; }
    }
}
