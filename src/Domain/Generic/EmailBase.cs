namespace Gestor.Model.Domain.Generic
{
    /// <summary>
    /// The e-mail address shared by the records that have one.
    /// </summary>
    public abstract class EmailBase : DomainBase
    {
        public string Email { get; set; }
    }
}
