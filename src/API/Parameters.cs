/*
 * Describes an application to launch: its name, directory and arguments, with an integer type and
 * run and beta flags.
 */
using System;

namespace Gestor.Model.API
{
    public class Parameters
    {
        public bool Beta {get; set;}
        public int Type { get; set; }
        public string Application { get; set; }
        public string Directory { get; set; }
        public string Arguments { get; set; }
        public bool Run { get; set; }
    }
}
