/*
 * A report row for one logged e-mail send. Address fields (Remetente, Destinatarios, Cco) read
 * back lowercased. The subject, screen, machine and user fields read back uppercased. Each of
 * these reads from a backing field that keeps the raw value. Data, Ip, Versao and Id pass through
 * unchanged.
 */
using Gestor.Model.Attributes;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.LogsEnvio
{
    public class LogsEnvio
    {
        /// <summary>
        /// Raw assigned values. Getters apply case changes on each read and never write back.
        /// </summary>
        private string _remetente;
        private string _destinatarios;
        private string _cco;
        private string _assunto;
        private string _maquina;
        private string _usuarioCytafen;
        private string _usuarioMaquina;
        private string _tela;
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Description("REMETENTE")]
        public string Remetente
        {
            get
            {
                // Lowercasing only, with no Trim. A null sender reads as null through ?..
                return _remetente?.ToLower();
            }
            set
            {
                _remetente = value;
            }
        }
        [Description("DESTINATÁRIOS")]
        public string Destinatarios
        {
            get
            {
                // Destinatarios is a single string, so if it holds several recipients the whole
                // text is lowercased, separators untouched.
                return _destinatarios?.ToLower();
            }
            set
            {
                _destinatarios = value;
            }
        }
        [Description("CCO")]
        public string Cco
        {
            get
            {
                return _cco?.ToLower();
            }
            set
            {
                _cco = value;
            }
        }
        [Description("ASSUNTO")]
        public string Assunto
        {
            get
            {
                // Uppercased with the current culture, so "Boleto de março" reads as "BOLETO DE
                // MARÇO".
                return _assunto?.ToUpper();
            }
            set
            {
                _assunto = value;
            }
        }
        [Description("TELA")]
        public string Tela
        {
            get
            {
                return _tela?.ToUpper();
            }
            set
            {
                _tela = value;
            }
        }
        /// <summary>
        /// Tagged DATA and non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [Tipo("DATA")]
        [Description("DATA")]
        public DateTime Data { get; set; }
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
        [Description("IP")]
        public string Ip { get; set; }
        [Description("VERSÃO")]
        public string Versao { get; set; }
        /// <summary>
        /// Tagged INVALID yet still carrying an ID Description, like AnoAnterior in Fechamento.
        /// </summary>
        [Tipo("INVALID")]
        [Description("ID")]
        public long Id { get; set; }
    }
}
