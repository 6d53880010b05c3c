/*
 * A report row for one logged user action. It pairs the RegistroAcao entity with display fields
 * for access type, date, description, machine, users, IP and system version. Four text properties
 * uppercase their stored value on each read.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Common;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Log
{
    public class LogAcaoRelatorio
    {
        /// <summary>
        /// Backing fields for the uppercasing getters. They keep the assigned text as is.
        /// </summary>
        private string _maquina;
        private string _usuarioCytafen;
        private string _usuarioMaquina;
        private string _acesso;

        /// <summary>
        /// The only identifier given a display header, under CÓDIGO. RegistroEntity and Selecionado
        /// are tagged INVALID.
        /// </summary>
        [Description("CÓDIGO")]
        public long EntidadeId { get; set; }
        [Tipo("INVALID")]
        public RegistroAcao RegistroEntity { get; set; }
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Description("ACESSO")]
        public string Acesso
        {
            get
            {
                // Only the case changes here. Unlike Licenciamento.Cliente there is no Trim, so
                // surrounding spaces survive, and null stays null through ?..
                return _acesso?.ToUpper();
            }
            set
            {
                _acesso = value;
            }
        }
        /// <summary>
        /// Non-nullable and tagged DATA/TIME rather than DATA. An unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [Tipo("DATA/TIME")]
        [Description("DATA")]
        public DateTime Data { get; set; }
        [Description("DESCRIÇÃO")]
        public string Descricao { get; set; }
        [Description("USUÁRIO CYTAFEN")]
        public string UsuarioCytafen
        {
            get
            {
                return _usuarioCytafen?.ToUpper();
            }
            set
            {
                _usuarioCytafen = value;
            }
        }
        [Description("MÁQUINA")]
        public string Maquina
        {
            get
            {
                return _maquina?.ToUpper();
            }
            set
            {
                _maquina = value;
            }
        }
        [Description("USUÁRIO DA MÁQUINA")]
        public string UsuarioMaquina
        {
            get
            {
                return _usuarioMaquina?.ToUpper();
            }
            set
            {
                _usuarioMaquina = value;
            }
        }
        /// <summary>
        /// Ip and Versao are returned exactly as assigned, with no case change.
        /// </summary>
        [Description("IP")]
        public string Ip { get; set; }
        [Description("VERSÃO SISTEMA")]
        public string Versao { get; set; }
    }
}
