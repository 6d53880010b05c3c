/*
 * Holds a report name and two DateTime values, Inicio and Fim.
 */
using Gestor.Model.Domain.Rensaro;
using System;

namespace Gestor.Model.Domain.Relatorios
{
    public class TipoRelatorio
    {
        public string Nome { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
    }
}
