/*
 * Holds a ramo record with its name, IOF rate, active and Fatura flags and SUSEP fields, raising
 * change notification for its selection flag. Log turns the record and a supplied list of
 * CoberturaPadrao entries into two TupleLists: one for the ramo's own fields and one listing each
 * numbered coverage with its description and default flag. Nome and RamoSusep are upper-cased on
 * read, so the log always shows the upper-cased name.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    public class Ramo : DomainBase, IDomain, INotifyPropertyChanged
    {
        #region "Propriedades"
        private bool _selecionado;
        /// <summary>
        /// PropertyChanged fires only when the value actually changes; assigning the current value
        /// raises nothing.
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
        [Description("RAMO")]
        public string Nome 
        {   
            // Stored casing is kept; the getter upper-cases, and a null name stays null.
            get => _nome?.ToUpper();
            set
            {
                _nome = value; 
            }
        }

        [Log(true)]
        public decimal Iof { get; set; }

        [Log(true)]
        public bool Ativo { get; set; }
        public bool Fatura { get; set; }

        private string _ramoSusep;
        public string RamoSusep 
        { 
            // Same read-time upper-casing as Nome; null stays null.
            get => _ramoSusep?.ToUpper();
            set
            {
                _ramoSusep = value;
            }
        }
        public long CodigoSusep { get; set; }

        #endregion

        #region "Métodos"
        public event PropertyChangedEventHandler PropertyChanged;

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            var valueList = ValidationHelper.AddValue();

            return valueList;
        }

        /// <summary>
        /// listCoberturas must not be null, since the foreach would throw; only Nome, Iof and Ativo
        /// of the ramo itself are logged.
        /// </summary>
        public List<TupleList> Log(List<CoberturaPadrao> listCoberturas)
        {
            // Starts with a header row; each coverage's rows use leading spaces in their labels to
            // nest under it.
            var listCoberturasNovas = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("COBERTURAS$", "", "")
            };

            foreach (var cobertura in listCoberturas)
            {
                #region "NOVAS"

                    // The number comes from IndexOf plus one, which finds the first matching
                    // element, so if the same entry appears twice both rows show the first
                    // position's number, e.g. COBERTURA 1.
                    listCoberturasNovas.Add(
                        new Tuple<string, string, string>($"   COBERTURA {listCoberturas.IndexOf(cobertura) + 1}$", "", "")
                    );

                    // A blank description logs as an empty string; otherwise it is upper-cased.
                    listCoberturasNovas.Add(
                        new Tuple<string, string, string>("      DESCRIÇÃO", String.IsNullOrWhiteSpace(cobertura.Descricao) ? "" : cobertura.Descricao.ToUpper(), "")
                    );
                    listCoberturasNovas.Add(
                        new Tuple<string, string, string>("      PADRÃO", cobertura.Padrao ? "SIM" : "NÃO", "")
                    );

                #endregion
                }
                // First TupleList holds the ramo's own fields, each with an empty third element.
                List<TupleList> retorno = new List<TupleList>();
                retorno.Add(new TupleList
                {
                    Tuples = new ObservableCollection<Tuple<string, string, string>>
                    {
                        new Tuple<string, string, string>("NOME", String.IsNullOrWhiteSpace(this.Nome) ? "" : this.Nome, ""),
                        new Tuple<string, string, string>("I.O.F.", (Iof / 100).ToString("P", new CultureInfo("pt-BR", false)), ""),
                        new Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", ""),
                    }

                });

                // Second TupleList holds the coverage rows; with an empty input list it contains
                // only the COBERTURAS$ header.
                retorno.Add(new TupleList
                {
                    Tuples = listCoberturasNovas
                });

                return retorno;
        }
        #endregion
    }
}
