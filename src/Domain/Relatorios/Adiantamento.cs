namespace Gestor.Model.Domain.Relatorios
{
    /// <summary>
    /// The advance behind a report row; no field of it is read here.
    /// </summary>
    public class Adiantamento
    {
    }
}
