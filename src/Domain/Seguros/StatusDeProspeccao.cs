namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// A prospect status that the brokerage names itself.
    /// </summary>
    public class StatusDeProspeccao
    {
        public string Nome { get; set; }
    }
}
