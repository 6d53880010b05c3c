/*
 * Summary row for a client report: an uncaptioned description and a client count, typed Decimal
 * though tagged QUANTIDADE.
 */
using Gestor.Model.Attributes;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Cliente
{
    public class SinteticoClientes
    {
        public String Descricao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE CLIENTES")]
        public Decimal Total { get; set; }
    }
}
