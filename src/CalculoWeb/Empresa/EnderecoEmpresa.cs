using Gestor.Model.Domain.Generic;

namespace Gestor.Model.CalculoWeb.Empresa
{
    /// <summary>
    /// The address of the business or person being quoted, in the project's address fields.
    /// </summary>
    public class EnderecoEmpresa : EnderecoBase
    {
    }
}
