/*
 * Tarefa is a report row for tasks. Cliente, Usuario, Referencia and TipoTarefa store whatever is
 * assigned but return it upper-cased on every read, and a null stays null. Agendamento is a
 * required date and time, while Conclusao is nullable. Properties tagged "INVALID" hold
 * identifiers and the selection flag.
 */
using Gestor.Model.Common;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Tarefa
{
    public class Tarefa
    {
        /// <summary>
        /// These backing fields keep the text exactly as assigned; only the getters upper-case it.
        /// </summary>
        private string _usuario;
        private string _cliente;
        private string _referencia;
        private string _tipoTarefa;

        [Attributes.Tipo("INVALID")]
        public long IdEntidade { get; set; }
        [Attributes.Tipo("INVALID")]
        public TipoTarefa Entidade { get; set; }
        [Attributes.Tipo("INVALID")]
        public long Id { get; set; }
        [Attributes.Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Description("TÍTULO")]
        public string Titulo { get; set; }
        [Attributes.Tipo("INVALID")]
        public long IdCliente { get; set; }
        /// <summary>
        /// ToUpper uses the current culture. For example, "joão silva" is read back as "JOÃO
        /// SILVA", and a null value stays null through ?.
        /// </summary>
        [Description("CLIENTE")]
        public string Cliente { get => _cliente?.ToUpper(); set => _cliente = value; }
        [Description("USUÁRIO")]
        public string Usuario { get => _usuario?.ToUpper(); set => _usuario = value; }
        [Description("REFERÊNCIA")]
        public string Referencia { get => _referencia?.ToUpper(); set => _referencia = value; }
        [Description("TIPO DE TAREFA")]
        public string TipoTarefa { get => _tipoTarefa?.ToUpper(); set => _tipoTarefa = value; }
        /// <summary>
        /// Agendamento is non-nullable and tagged "DATA/TIME", while Conclusao is nullable and
        /// tagged "DATA/TIME?".
        /// </summary>
        [Attributes.Tipo("DATA/TIME")]
        [Description("AGENDAMENTO")]
        public DateTime Agendamento { get; set; }
        [Attributes.Tipo("DATA/TIME?")]
        [Description("CONCLUSÃO")]
        public DateTime? Conclusao { get; set; }
        [Description("STATUS")]
        public string Status { get; set; }

    }
}
