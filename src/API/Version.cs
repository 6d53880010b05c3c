/*
 * Describes a published application version: name, URI, date, beta and status strings, two boolean
 * flags and an application version string.
 */
using System;

namespace Gestor.Model.API
{
    public class Version
    {
        public string Name { get; set; }
        public string Uri { get; set; }
        public DateTime Data { get; set; }
        public string Beta { get; set; }
        public string Status { get; set; }
        public bool Obrigatorio { get; set; }
        public bool Erro { get; set; }
        public string VersaoAplicacao { get; set; }
    }
}
