/*
 * Models a client address that can be marked as selected and can carry a free-text note, and
 * checks its fields, returning a list of field-name and message pairs. Validate checks that
 * required fields are filled in, that the postal code and state pass their format checks and that
 * lengths stay within limits. ValidationEvent exposes Validate as a delegate. Only Selecionado
 * raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class ClienteEndereco : EnderecoBase, IDomain, INotifyPropertyChanged
    {
        private bool _selecionado;
        private string _observacao;

        public bool Selecionado
        {
            get { return _selecionado; }
            set
            {
                // Skipping equal values stops PropertyChanged from firing for writes that change
                // nothing.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged("Selecionado");
                }
            }
        }

        [Log(log: true)]
        public string Observacao
        {
            // The note is stored as given but always read in upper case, and a null note stays
            // null.
            get { return _observacao?.ToUpper(); }
            set { _observacao = value; }
        }

        public Cliente Cliente { get; set; }

        public int? Ordem { get; set; }

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialized output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent
        {
            get { return Validate; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            // Every check below adds its messages to this list.
            var errors = ValidationHelper.AddValue();

            // The else-if gives each field at most one message: a blank value reports Obrigatorio
            // and skips the format or length check.
            if (string.IsNullOrWhiteSpace(Cep))
                ValidationHelper.AddValue(errors, "Cep", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoCep(Cep))
                ValidationHelper.AddValue(errors, "Cep", Messages.Invalido);

            if (string.IsNullOrWhiteSpace(Endereco))
                ValidationHelper.AddValue(errors, "Endereco", Messages.Obrigatorio);
            else if (Endereco.Length > 150)
                ValidationHelper.AddValue(errors, "Endereco", string.Format(Messages.MaiorQueLimite, 150));

            // For example, a seven-character Numero gets MaiorQueLimite with the limit 6 filled
            // in.
            if (string.IsNullOrWhiteSpace(Numero))
                ValidationHelper.AddValue(errors, "Numero", Messages.Obrigatorio);
            else if (Numero.Length > 6)
                ValidationHelper.AddValue(errors, "Numero", string.Format(Messages.MaiorQueLimite, 6));

            // Complemento is optional, so only its length is checked.
            if (!string.IsNullOrWhiteSpace(Complemento) && Complemento.Length > 45)
                ValidationHelper.AddValue(errors, "Complemento", string.Format(Messages.MaiorQueLimite, 45));

            if (string.IsNullOrWhiteSpace(Bairro))
                ValidationHelper.AddValue(errors, "Bairro", Messages.Obrigatorio);
            else if (Bairro.Length > 100)
                ValidationHelper.AddValue(errors, "Bairro", string.Format(Messages.MaiorQueLimite, 100));

            if (string.IsNullOrWhiteSpace(Cidade))
                ValidationHelper.AddValue(errors, "Cidade", Messages.Obrigatorio);
            else if (Cidade.Length > 50)
                ValidationHelper.AddValue(errors, "Cidade", string.Format(Messages.MaiorQueLimite, 50));

            if (string.IsNullOrWhiteSpace(Estado))
                ValidationHelper.AddValue(errors, "Estado", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEstado(Estado))
                ValidationHelper.AddValue(errors, "Estado", Messages.Invalido);

            // The length is measured on the upper-cased value from the getter.
            if (!string.IsNullOrWhiteSpace(Observacao) && Observacao.Length > 255)
                ValidationHelper.AddValue(errors, "Observacao", string.Format(Messages.MaiorQueLimite, 255));

            // An empty list means the address passed every check.
            return errors;
        }
    }
}
