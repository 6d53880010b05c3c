using System.Collections.Generic;

namespace Gestor.Model.Domain.Ferramentas
{
    /// <summary>
    /// A phase of a track, with its tasks.
    /// </summary>
    public class Fase
    {
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public List<Tarefa> Tarefas { get; set; }
    }
}
