namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Where a client came from; no field of it is read here.
    /// </summary>
    public class OrigemCliente
    {
    }
}
