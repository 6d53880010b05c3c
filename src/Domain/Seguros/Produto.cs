/*
 * Holds a product record's name and active flag, raises change notification for its selection
 * flag, checks the name for presence and length, and flattens name and active state into
 * label/value tuples for a log. Nome is always read upper-cased, so Validate and Log both work on
 * the upper-cased form whatever casing was assigned.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Gestor.Model.Domain.Seguros
{
    public class Produto : DomainBase, IDomain, INotifyPropertyChanged
    {
        #region "Propriedades"
        private bool _selecionado;
        /// <summary>
        /// The equality guard means PropertyChanged fires only on a real change: setting true twice
        /// in a row raises one event.
        /// </summary>
        public bool Selecionado 
        {
            get => _selecionado;
            set
            {
                if (value == _selecionado) return;
                _selecionado = value;
                OnPropertyChanged();
            }
        }

        private string _nome;
        [Log(true)]
        [Name(true)]
        [Description("PRODUTO")]
        public string Nome 
        {   
            // Upper-casing happens on read, so _nome keeps the caller's casing and a null name
            // reads back as null.
            get => _nome?.ToUpper();
            set
            {
                _nome = value; 
            }
        }
            

        [Log(true)]
        public bool Ativo { get; set; }

        #endregion

        #region "Métodos"
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exposes Validate as a delegate; JsonIgnore keeps it out of Newtonsoft serialization.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member, so a call from the
        /// Selecionado setter reports "Selecionado".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            var valueList = ValidationHelper.AddValue();
            // The else-if yields at most one Nome message: a blank name reports required, and only
            // a non-blank name longer than 60 characters, e.g. 61, reports the limit formatted
            // with 60.
            if (String.IsNullOrWhiteSpace(this.Nome))
                ValidationHelper.AddValue(valueList, "Nome", Messages.Obrigatorio, true);
            else if (this.Nome.Length > 60)
                ValidationHelper.AddValue(valueList, "Nome", string.Format(Messages.MaiorQueLimite, 60), true);

            return valueList;

        }

        /// <summary>
        /// Returns a single TupleList whose rows are label, value and an empty third element; a
        /// blank name logs as an empty string and Ativo logs as SIM or NÃO.
        /// </summary>
        public List<TupleList> Log()
        {
            List<TupleList> retorno = new List<TupleList>();
            retorno.Add(new TupleList 
            {
                Tuples = new System.Collections.ObjectModel.ObservableCollection<Tuple<string,string, string>>
                {
                    new Tuple<string, string, string>("NOME", String.IsNullOrWhiteSpace(this.Nome) ? "" : this.Nome, ""),
                    new Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", ""),
                }

            });

            return retorno;
        }
        #endregion
    }
}
