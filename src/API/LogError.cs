/*
 * Records one logged error: the logged-in user and Fornecedor, the program version and time, the
 * exception's message, source, stack trace, HResult and help link as plain values, and the machine
 * and its user.
 */
using System;

namespace Gestor.Model.API
{
    public class LogError
    {
        public long Id { get; set; }
        public long IdFornecedor { get; set; }
        public string Fornecedor { get; set; }
        public string UsuarioLogado { get; set; }
        public long IdUsuarioLogado { get; set; }
        public string Versao { get; set; }
        public System.DateTime Data { get; set; }
        public int IdErro { get; set; }
        public string Erro { get; set; }
        public int HResult { get; set; }
        public string HelpLink { get; set; }
        /// <summary>
        /// The inner exception is kept as a string, not as an exception object.
        /// </summary>
        public string InnerException { get; set; }
        public string Message { get; set; }
        public string Source { get; set; }
        public string StackTrace { get; set; }
        public string Maquina { get; set; }
        public string UsuarioMaquina { get; set; }
        public string Linha { get; set; }
        public string Objeto { get; set; }
    }
}
