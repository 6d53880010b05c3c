/*
 * Models a seller type as a description plus an active flag, for lists where rows can be ticked.
 * Validate checks that a description is present and returns field/message pairs. ValidationEvent
 * hands out that same method as a delegate. Log flattens the two logged fields into label/value
 * tuples.
 */
namespace Gestor.Model.Domain.Seguros
{
    using Gestor.Model.Attributes;
    using Gestor.Model.Domain.Generic;
    using Gestor.Model.Helper;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class TipoVendedor : DomainBase, IDomain
    {
        private bool _selecionado;

        public bool Selecionado
        {
            get
            {
                return _selecionado;
            }
            set
            {
                // Assigning the current value again raises no PropertyChanged, so repeated sets
                // from bindings stay silent.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _descricao;

        private bool? _ativo;

        [Log(true)]
        [Name(true)]
        [Description("DESCRIÇÃO")]
        public string Descricao
        {
            // The stored text keeps its original casing; only reads are upper-cased, and null
            // stays null.
            get => _descricao?.ToUpper();
            set => _descricao = value;
        }

        [Log(true)]
        public bool? Ativo
        {
            get => _ativo;
            // Assigning null stores true, yet an instance that was never assigned still reads null
            // until its first set.
            set => _ativo = value ?? true;
        }

        public bool? Inserido { get; set; }

        /// <summary>
        /// Kept out of JSON because it is a delegate to Validate, not data.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            var erroValidacao = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Descricao))
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Descricao)}", Resources.Messages.Obrigatorio);

            return erroValidacao;
        }

        public List<TupleList> Log()
        {
            return new List<TupleList>
            {
                new TupleList
                {
                    // Each tuple is label, current value and an empty third slot; a missing Ativo
                    // logs as an empty string rather than SIM or NÃO.
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>
                    {
                        new System.Tuple<string, string, string>("DESCRIÇÃO", string.IsNullOrWhiteSpace(Descricao) ? "" : Descricao, ""),
                        new System.Tuple<string, string, string>("ATIVO", !Ativo.HasValue ? "" : Ativo.Value ? "SIM" : "NÃO", "")
                    }
                }
            };
        }
    }
}
