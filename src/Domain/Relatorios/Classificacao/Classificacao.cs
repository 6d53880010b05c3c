/*
 * Holds one row of a client classification report. The Cliente entity and a selection flag are
 * both tagged Tipo("INVALID") with no caption, and the rest are captioned text columns.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Classificacao
{
    public class Classificacao
    {
        [Tipo("INVALID")]
        public Seguros.Cliente EntidadeCliente { get; set; }

        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        [Description("NOME")]
        public String Nome { get; set; }

        /// <summary>
        /// Premioliquido and Comissao are strings rather than Decimal, so any formatting of the
        /// amounts is done before they are assigned.
        /// </summary>
        [Description("PREMIO LIQUIDO")]
        public String Premioliquido { get; set; }

        [Description("COMISSÃO")]
        public String Comissao { get; set; }

        [Description("RESULTADO")]
        public String Resultado { get; set; }

        [Description("GERAL")]
        public String Geral { get; set; }

        [Description("ATIVO")]
        public String Ativo { get; set; }
    }
}
