/*
 * Holds one sales prospect: contact details, a final validity date, an item, the seller, a fixed
 * or custom status and, optionally, a linked task. Validate, which ValidationEvent also hands out,
 * checks date ranges and required fields and returns key/message pairs instead of throwing. Log
 * turns the record into groups of label/value rows: one group for the prospect, and a second only
 * when a task is attached. Nome, Item and Observacao store what was set but return it uppercased,
 * so validation and the log both see uppercase text.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Ferramentas;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Prospeccao
    /// </summary>
    public class Prospeccao : DomainBase, IDomain
    {
        #region Properties
        /// <summary>
        /// Empresa
        /// </summary>
        public long IdEmpresa { get; set; }

        /// <summary>
        /// Backing field for Nome; it stores the text exactly as set, and the getter below does the
        /// uppercasing.
        /// </summary>
        private string _nome;

        /// <summary>
        /// Nome
        /// </summary>
        [Description("CLIENTE")]
        public string Nome
        {
            // Uppercases on every read using the current culture, so setting "maria" reads back as
            // "MARIA"; a null stays null instead of throwing.
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        /// <summary>
        /// Documento
        /// </summary>
        [Description("DOCUMENTO")]
        public string Documento { get; set; }

        /// <summary>
        /// Nascimento
        /// </summary>
        [Tipo("DATA?")]
        [Description("NASCIMENTO")]
        public Nullable<DateTime> Nascimento { get; set; }

        /// <summary>
        /// Prefixo 1
        /// </summary>
        [Description("DDD")]
        public string Prefixo1 { get; set; }

        /// <summary>
        /// Telefone 1
        /// </summary>
        [Description("TELEFONE")]
        public string Telefone1 { get; set; }

        /// <summary>
        /// Prefixo 2
        /// </summary>
        [Description("DDD")]
        public string Prefixo2 { get; set; }

        /// <summary>
        /// Telefone 2
        /// </summary>
        [Description("TELEFONE")]
        public string Telefone2 { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [Description("E-MAIL")]
        public string Email { get; set; }

        /// <summary>
        /// VigenciaFinal
        /// </summary>
        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public Nullable<DateTime> VigenciaFinal { get; set; }

        /// <summary>
        /// Backing field for Item, kept as set; only reads are uppercased.
        /// </summary>
        private string _item;

        /// <summary>
        /// Item
        /// </summary>
        [Description("ITEM")]
        public string Item
        {
            // Uppercases on read, as Nome does; the required-field check in Validate sees this
            // uppercased value, and a null or blank Item fails that check.
            get { return _item?.ToUpper(); }
            set { _item = value; }
        }

        /// <summary>
        /// Vendedor
        /// </summary>
        public Vendedor Vendedor { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [Tipo("ENUM?")]
        [Description("STATUS")]
        public StatusProspeccao? Status { get; set; }

        /// <summary>
        /// Status personalizado
        /// </summary>
        [Description("STATUS PERSONALIZADO")]
        public StatusDeProspeccao StatusPersonalizado { get; set; }

        /// <summary>
        /// Tipo
        /// </summary>
        [Description("TIPO")]
        public string Tipo { get; set; }

        /// <summary>
        /// Valor
        /// </summary>
        [Description("VALOR")]
        public decimal Valor { get; set; }

        /// <summary>
        /// Backing field for Observacao; it is not validated, and the log shows it uppercased or as
        /// an empty string.
        /// </summary>
        private string _observacao;

        /// <summary>
        /// Observacao
        /// </summary>
        public string Observacao
        {
            get { return _observacao?.ToUpper(); }
            set { _observacao = value; }
        }

        /// <summary>
        /// Excluido
        /// </summary>
        public bool Excluido { get; set; }

        /// <summary>
        /// Tarefa
        /// </summary>
        public Tarefa Tarefa { get; set; }

        /// <summary>
        /// Criar tarefa para esse prospecto
        /// </summary>
        public bool CriarTarefa { get; set; }

        /// <summary>
        /// Abrir tarefas ID
        /// </summary>
        public bool AbrirTarefa { get; set; }

        /// <summary>
        /// Renovacao
        /// </summary>
        public bool Renovacao { get; set; }

        /// <summary>
        /// Data de criacao
        /// </summary>
        public Nullable<DateTime> DataCriacao { get; set; }

        /// <summary>
        /// Usuario creator
        /// </summary>
        public long UsuarioCriacao { get; set; }

        /// <summary>
        /// Produto
        /// </summary>
        public Produto Produto { get; set; }

        /// <summary>
        /// Anexos
        /// </summary>
        public List<ArquivoDigital> Anexos { get; set; }

        /// <summary>
        /// Ramo
        /// </summary>
        public Ramo Ramo { get; set; }
        #endregion

        #region IDomain
        //events
        [JsonIgnore]
        public Func<System.Collections.Generic.List<KeyValuePair<string, string>>> ValidationEvent
        {
            // Returns a delegate bound to this instance's Validate, so each invocation re-runs the
            // checks against the current property values; the attribute above keeps it out of
            // JSON.
            get { return Validate; }
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<KeyValuePair<string, string>> Validate()
        {
            // Starts the error list that every check below appends to; no check stops early, so
            // one call can report several problems.
            var msgError = ValidationHelper.AddValue();
            // Accepts only dates from 1 Jan 1753 up to midnight of 31 Dec 9999; default(DateTime),
            // year 1, is rejected, and so is any time after midnight on that last day, because it
            // is greater than new DateTime(9999, 12, 31).
            if (Nascimento.HasValue && (Nascimento.Value < new DateTime(1753, 1, 1) ||
                                         Nascimento.Value > new DateTime(9999, 12, 31)))
            {
                //Data Inválida
                ValidationHelper.AddValue(msgError, "Nascimento", string.Format(Messages.DataInvalida), isGeneric: true);
            }
            // Uses the same range as Nascimento. This message and the required-field one below
            // share the key "VigenciaFinal|VENCIMENTO" but can never both appear, since this one
            // needs a value and the other needs none.
            if (VigenciaFinal.HasValue && (VigenciaFinal.Value < new DateTime(1753, 1, 1) ||
                                         VigenciaFinal.Value > new DateTime(9999, 12, 31)))
            {
                //Data Inválida
                ValidationHelper.AddValue(msgError, "VigenciaFinal|VENCIMENTO", string.Format(Messages.DataInvalida), isGeneric: true);
            }

            //campo obrigatorio
            if (string.IsNullOrWhiteSpace(Nome))
            {
                // Nome is read through its uppercasing getter; null, empty and whitespace-only
                // names all fail.
                ValidationHelper.AddValue(msgError, "Nome", Messages.Obrigatorio, isGeneric: true);
            }
            //campo obrigatorio
            if (string.IsNullOrWhiteSpace(Telefone1) && string.IsNullOrWhiteSpace(Telefone2) && string.IsNullOrWhiteSpace(Email))
            {
                // One contact channel is enough: any non-blank Telefone1, Telefone2 or Email
                // passes, and the prefixes are ignored. When all three are blank, the error is
                // filed under Telefone1 alone.
                ValidationHelper.AddValue(msgError, "Telefone1|TELEFONE 1", Messages.Obrigatorio, isGeneric: true);
            }
            //campo obrigatorio
            if (!VigenciaFinal.HasValue)
            {
                // The property is nullable, but a missing validity date still fails here, so any
                // date the range check above accepts satisfies this rule.
                ValidationHelper.AddValue(msgError, "VigenciaFinal|VENCIMENTO", Messages.Obrigatorio, isGeneric: true);
            }
            //campo obrigatorio
            if (string.IsNullOrWhiteSpace(Item))
            {
                ValidationHelper.AddValue(msgError, "Item", Messages.Obrigatorio, isGeneric: true);
            }

            // If no check fired, the list is returned just as AddValue() created it.
            return msgError;
        }
        #endregion

        /// <summary>
        /// Log
        /// </summary>
        /// <returns></returns>
        public List<TupleList> Log()
        {
            // Holds one TupleList per group, appended in display order with the prospect group
            // first.
            var listLog = new List<TupleList>();

            var tupleRoot = new TupleList();

            // Each row is (label, value, empty third slot). Nulls become "" so every row has a
            // string value, and dates use the current culture's short format. Tipo, Valor and the
            // boolean flags are not logged; Produto, Vendedor and StatusPersonalizado may be null
            // and then give "".
            var tupleItems = new ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                new Tuple<string, string, string>("DOCUMENTO", string.IsNullOrWhiteSpace(Documento) ? "" : Documento, ""),
                new Tuple<string, string, string>("NASCIMENTO", Nascimento?.ToShortDateString() ?? "", ""),  
                new Tuple<string, string, string>("PRIMEIRO PREFIXO", string.IsNullOrWhiteSpace(Prefixo1) ? "" : Prefixo1 , ""),
                new Tuple<string, string, string>("PRIMEIRO TELEFONE", string.IsNullOrWhiteSpace(Telefone1) ? "" : Telefone1, ""),
                new Tuple<string, string, string>("SEGUNDO PREFIXO", string.IsNullOrWhiteSpace(Prefixo2) ? "" : Prefixo2 , ""),
                new Tuple<string, string, string>("SEGUNDO TELEFONE", string.IsNullOrWhiteSpace(Telefone2) ? "" : Telefone2, ""),
                new Tuple<string, string, string>("E-MAIL", string.IsNullOrWhiteSpace(Email) ? "" : Email, ""),
                new Tuple<string, string, string>("ITEM", string.IsNullOrWhiteSpace(Item) ? "" : Item, ""),
                new Tuple<string, string, string>("PRODUTO", string.IsNullOrWhiteSpace(Produto?.Nome) ? "" : Produto?.Nome, ""),
                new Tuple<string, string, string>("VENCIMENTO", VigenciaFinal?.ToShortDateString() ?? "", ""),
                new Tuple<string, string, string>("VENDEDOR", string.IsNullOrWhiteSpace(Vendedor?.Nome) ? "" : Vendedor?.Nome, ""),
                new Tuple<string, string, string>("STATUS", Status.HasValue ? Status?.GetDescription() : "", ""),
                new Tuple<string, string, string>("STATUS PERSONALIZADO", StatusPersonalizado == null ? "" : StatusPersonalizado.Nome, ""),
                new Tuple<string, string, string>("OBSERVAÇÃO", string.IsNullOrWhiteSpace(Observacao) ? "" : Observacao, "")
            };

            tupleRoot.Tuples = tupleItems;

            listLog.Add(tupleRoot);

            // The task group is added only when Tarefa is set; CriarTarefa and AbrirTarefa play no
            // part in the log.
            if (Tarefa != null)
            {
                var tupleRootTarefa = new TupleList();
                // The heading row "TAREFA$" carries no value, and the indented rows sit beneath
                // it. Tarefa.Usuario must be non-null here because its Nome is read directly; the
                // date and time rows both come from the same Agendamento value, in the current
                // culture's short formats.
                var tupleTarefa = new ObservableCollection<Tuple<string, string, string>>()
                {
                    new Tuple<string, string, string>("TAREFA$", "", ""),
                    new Tuple<string, string, string>("      RESPONSÁVEL", string.IsNullOrWhiteSpace(Tarefa.Usuario.Nome) ? "" : Tarefa.Usuario.Nome, ""),
                    new Tuple<string, string, string>("      DATA DO AGENDAMENTO", Tarefa?.Agendamento.ToShortDateString() ?? "", ""),
                    new Tuple<string, string, string>("      HORA DO AGENDAMENTO", Tarefa?.Agendamento.ToShortTimeString() ?? "", ""),
                };
                tupleRootTarefa.Tuples = tupleTarefa;
                listLog.Add(tupleRootTarefa);
            }

            // Contains one group, or two when a task is linked.
            return listLog;
        }
    }
}
