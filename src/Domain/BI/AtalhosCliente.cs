/*
 * Holds client dashboard shortcuts: the client list, QUANTIDADE-tagged counts for birthdays and
 * CNH expiries, and Inicio and Fim dates.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class AtalhosCliente
    {
        /// <summary>
        /// The counts are stored separately from Clientes and are not computed from it.
        /// </summary>
        public List<Cliente> Clientes { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("ANIVERSARIANTES")]
        public int Aniversariantes { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("VENCIMENTO CNH")]
        public int VencimentoCnh { get; set; }

        public DateTime Inicio { get; set; }

        public DateTime Fim { get; set; }
    }
}
