/*
 * Defines an address-book entry with a name, postal address, notes and lists of phones and emails,
 * along with two routines that other code can call on it. Validate checks only that a name is
 * present and returns field/message pairs; ValidationEvent wraps it as a delegate that re-runs it
 * on each call. Log flattens the entry into three TupleList groups of (label, value, empty)
 * triples: the main fields, then the phones, then the emails. Blank strings stand in for missing
 * values.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Agendamentos;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Ferramentas
{
    public class Agenda : DomainBase, IDomain
    {
        public string Nome { get; set; }

        public string Endereco { get; set; }

        public string Cep { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public string Estado { get; set; }

        public string Observacao { get; set; }

        public ObservableCollection<AgendaTelefone> Telefones { get; set; }

        public ObservableCollection<AgendaEmail> Emails { get; set; }

        /// <summary>
        /// Excluded from JSON serialization; each invocation calls Validate afresh, so the result
        /// always reflects the current property values.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => () => Validate();

        /// <summary>
        /// Returns an empty list when Nome has non-whitespace text. Address, phone and email fields
        /// are not checked here, so a null or whitespace-only Nome yields a single Nome/Obrigatorio
        /// pair.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            List<KeyValuePair<string, string>> listaValidacao = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Nome))
            {
                ValidationHelper.AddValue(listaValidacao, nameof(Nome), Messages.Obrigatorio);
            }

            return listaValidacao;
        }

        /// <summary>
        /// Telefones and Emails must be non-null before calling, since both are enumerated
        /// directly. Empty collections just give groups that hold only their header row.
        /// </summary>
        public List<TupleList> Log()
        {
            List<TupleList> log = new List<TupleList>();

            // Null or whitespace fields become empty strings, so every row has a non-null value;
            // the third element of each triple is always empty.
            log.Add(new TupleList()
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>() {
                    new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome , ""),
                    new Tuple<string, string, string>("CEP", string.IsNullOrWhiteSpace(Cep) ? "" : Cep, ""),
                    new Tuple<string, string, string>("ENDEREÇO", string.IsNullOrWhiteSpace(Endereco) ? "" : Endereco, ""),
                    new Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(Numero) ? "" : Numero, ""),
                    new Tuple<string, string, string>("COMPLEMENTO", string.IsNullOrWhiteSpace(Complemento) ? "" : Complemento, ""),
                    new Tuple<string, string, string>("BAIRRO", string.IsNullOrWhiteSpace(Bairro) ? "" : Bairro, ""),
                    new Tuple<string, string, string>("CIDADE", string.IsNullOrWhiteSpace(Cidade) ? "" : Cidade, ""),
                    new Tuple<string, string, string>("ESTADO", string.IsNullOrWhiteSpace(Estado) ? "" : Estado, ""),
                    new Tuple<string, string, string>("OBSERVAÇÕES", string.IsNullOrWhiteSpace(Observacao) ? "" : Observacao, ""),
                },
            });

            ObservableCollection<Tuple<string, string, string>> tupleListTelefones = new ObservableCollection<Tuple<string, string, string>>() {
                new Tuple<string, string, string>("TELEFONES$", "", ""),
            };

            foreach (AgendaTelefone agendaTelefone in this.Telefones)
            {
                // Numbers are 1-based from IndexOf, e.g. the third phone gives "   TELEFONE 3$".
                // IndexOf returns the first equal item, so repeated equal entries repeat a number.
                // The leading spaces nest the detail rows under this header.
                tupleListTelefones.Add(new Tuple<string, string, string>("   TELEFONE " + (this.Telefones.IndexOf(agendaTelefone) + 1) + "$", "", ""));
                // A null Tipo gives an empty string rather than calling GetDescription on it. The
                // prefix is upper-cased, while the other values are kept as entered.
                tupleListTelefones.Add(new Tuple<string, string, string>("      TIPO", agendaTelefone.Tipo == null ? "" : agendaTelefone.Tipo.GetDescription(), ""));
                tupleListTelefones.Add(new Tuple<string, string, string>("      PREFIXO", string.IsNullOrWhiteSpace(agendaTelefone.Prefixo) ? "" : agendaTelefone.Prefixo.ToUpper(), ""));
                tupleListTelefones.Add(new Tuple<string, string, string>("      NÚMERO", string.IsNullOrWhiteSpace(agendaTelefone.Numero) ? "" : agendaTelefone.Numero, ""));
                tupleListTelefones.Add(new Tuple<string, string, string>("      DESCRIÇÃO", string.IsNullOrWhiteSpace(agendaTelefone.Observacao) ? "" : agendaTelefone.Observacao, ""));
            }

            log.Add(new TupleList()
            {
                Tuples = tupleListTelefones
            });

            ObservableCollection<Tuple<string, string, string>> tupleListEmails = new ObservableCollection<Tuple<string, string, string>>() {
                new Tuple<string, string, string>("EMAILS$", "", ""),
            };

            foreach (AgendaEmail agendaEmail in this.Emails)
            {
                // Uses the same numbering and indentation scheme as the phone group, with two rows
                // per email.
                tupleListEmails.Add(new Tuple<string, string, string>("   EMAIL " + (this.Emails.IndexOf(agendaEmail) + 1) + "$", "", ""));
                tupleListEmails.Add(new Tuple<string, string, string>("      ENDEREÇO DE EMAIL", string.IsNullOrWhiteSpace(agendaEmail.Email) ? "" : agendaEmail.Email, ""));
            }

            log.Add(new TupleList()
            {
                Tuples = tupleListEmails
            });

            return log;
        }
    }
}
