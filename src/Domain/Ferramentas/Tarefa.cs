using System;
using Gestor.Model.Common;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Ferramentas
{
    /// <summary>
    /// A task scheduled for a user, within a track's phase or a prospect.
    /// </summary>
    public class Tarefa
    {
        public string Titulo { get; set; }
        public string Anotacoes { get; set; }
        public DateTime Agendamento { get; set; }
        public StatusTarefa Status { get; set; }
        public Usuario Usuario { get; set; }
    }
}
