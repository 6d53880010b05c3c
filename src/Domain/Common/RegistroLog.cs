/*
 * Records one logged event with the entity id, action type, screen, time, description, version,
 * Usuario and machine data. Unlike RegistroAcao, Tela is not nullable here, and the class adds a
 * ModeloNovo flag.
 */
using System;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Common
{
    public class RegistroLog : DomainBase
    {
        public long EntidadeId { get; set; }
        public TipoAcao Acao { get; set; }
        public TipoTela Tela { get; set; }
        public DateTime DataHora { get; set; }
        public string Descricao { get; set; }
        public string Versao { get; set; }
        public Usuario Usuario { get; set; }
        public string NomeMaquina { get; set; }
        public string UsuarioMaquina { get; set; }
        public string Ip { get; set; }
        public bool ModeloNovo { get; set; }
    }
}
