/*
 * Records one action: the affected entity id, an optional screen and report, the acting Usuario, a
 * timestamp, a description and notes, plus machine name, machine user, IP and version.
 */
using System;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Common
{
    public class RegistroAcao : DomainBase
    {
        public long EntidadeId { get; set; }
        /// <summary>
        /// Tela and Relatorio are nullable, so either may be absent.
        /// </summary>
        public TipoTela? Tela { get; set; }
        public Relatorio? Relatorio { get; set; }
        public Usuario Usuario { get; set; }
        public DateTime DataHora { get; set; }
        public string Descricao { get; set; }

        public string Observacao { get; set; }
        public string NomeMaquina { get; set; }
        public string UsuarioMaquina { get; set; }
        public string Ip { get; set; }
        public string Versao { get; set; }
    }
}
