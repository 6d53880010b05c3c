using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Financeiro
{
    /// <summary>
    /// A bank account of the ledger; the records that point to one read only its Id.
    /// </summary>
    public class BancosContas : DomainBase
    {
    }
}
