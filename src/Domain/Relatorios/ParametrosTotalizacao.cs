/*
 * Per-user setting naming a report field and header, with an Ativa flag, tied to a Relatorio.
 */
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Relatorios
{
    public class ParametrosTotalizacao
    {
        public long Id { get; set; }

        public long IdUsuario { get; set; }

        public Relatorio Relatorio { get; set; }

        public string Campo { get; set; }

        public string Header { get; set; }

        public bool Ativa { get; set; }
    }
}
