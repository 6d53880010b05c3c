namespace Gestor.Model.Domain.Relatorios
{
    /// <summary>
    /// A field chosen for a printed report; no field of it is read here.
    /// </summary>
    public class ParametrosRelatorio
    {
    }
}
