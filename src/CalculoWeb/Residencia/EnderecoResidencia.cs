using Gestor.Model.Domain.Generic;

namespace Gestor.Model.CalculoWeb.Residencia
{
    /// <summary>
    /// The address of the residence being quoted, in the project's address fields.
    /// </summary>
    public class EnderecoResidencia : EnderecoBase
    {
    }
}
