/*
 * Carries two optional day numbers, two hour strings, an authorization flag and a server
 * timestamp.
 */
using System;

namespace Gestor.Model.API
{
    public class HorarioAtendimento
    {
        public int? InicioDia { get; set; }
        public int? FimDia { get; set; }
        public string InicioHora { get; set; }
        public string FimHora { get; set; }
        public bool Autorizado { get; set; }
        public DateTime HoraServidor { get; set; }
    }
}
