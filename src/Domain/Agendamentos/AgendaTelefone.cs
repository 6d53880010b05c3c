using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Agendamentos
{
    /// <summary>
    /// A phone of an agenda entry: the shared phone fields and a note.
    /// </summary>
    public class AgendaTelefone : TelefoneBase
    {
        public string Observacao { get; set; }
    }
}
