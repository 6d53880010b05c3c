/*
 * Planos is an account-plan entry under a parent Plano, with a type, an active flag and a credit
 * or debit sign. Setting Descricao or Sinal rebuilds Nome as the upper-cased description followed
 * by "(+)" for Credito or "(-)" for any other sign. Because of this, the two can be set in either
 * order and Nome still reflects both. Validate requires a description and a parent plan, and Log
 * builds one TupleList of labeled values for the entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Gestor.Model;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    public class Planos : DomainBase, IDomain
    {
        private string _descricao;
        private Sinal _sinal;
        private string _nome;

        public bool Selecionado { get; set; }

        [Log]
        [Name]
        [Description("DESCRIÇÃO")]
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            // Uses the current Sinal, so setting "aluguel" while Sinal is Debito gives Nome
            // "ALUGUEL (-)"; a null value gives " (-)".
            set { _descricao = value; string sinal = Sinal == Sinal.Credito ? "(+)" : "(-)"; Nome = value?.ToUpper() + " " + sinal; }
        }

        /// <summary>
        /// A value assigned directly to Nome is replaced the next time Descricao or Sinal is set.
        /// </summary>
        [Log]
        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        } 

        [Log]
        [Description("TIPO CONTA")]
        public TipoConta TipoConta { get; set; }

        [Log]
        public bool Ativo { get; set; }

        [Log]
        public Sinal Sinal
        {
            get { return _sinal; }
            // Rebuilds Nome from the already upper-cased Descricao, so switching an entry named
            // "ALUGUEL (-)" to Credito gives "ALUGUEL (+)".
            set { _sinal = value; string sinal = value == Sinal.Credito ? "(+)" : "(-)"; Nome = Descricao + " " + sinal; }
        }

        [Log]
        public Plano Plano { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            var list = Helper.ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Descricao))
                Helper.ValidationHelper.AddValue(list, "Descricao", Messages.Obrigatorio);

            if (Plano == null)
                Helper.ValidationHelper.AddValue(list, "Plano", Messages.Obrigatorio);

            return list;
        }
             
        /// <summary>
        /// Returns a list holding a single TupleList whose tuples pair a label with a value and
        /// leave the third item empty.
        /// </summary>
        public List<TupleList> Log()
        {
            var log = new List<TupleList>();

            // A missing Nome or a missing Plano becomes an empty string, so no tuple value is
            // built from a null parent.
            ObservableCollection<Tuple<string, string, string>> list = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                new Tuple<string, string, string>("PLANO", Plano == null ? "" : Plano?.Descricao, ""),
                new Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", ""),
            };
                    
            // The sign is shown through Funcoes.GetDescription instead of the raw enum name.
            list.Add(new Tuple<string, string, string>("SINAL", Validation.Funcoes.GetDescription(Sinal), ""));

            log.Add(new TupleList { Tuples = list });

            return log;
        }
    }
}
