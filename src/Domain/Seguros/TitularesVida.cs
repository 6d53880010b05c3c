/*
 * Holds one insured person on a life policy item, tied to the item by IdItem, with an optional
 * link through Dependente to another record of the same type. Text fields are kept as entered and
 * upper-cased on read, while Premio and Capital read as zero when unset. Validate gathers every
 * rule failure into one list of field/message pairs instead of stopping at the first, and
 * ValidationEvent exposes it as a delegate.
 */
namespace Gestor.Model.Domain.Seguros
{
    using Gestor.Model.Attributes;
    using Gestor.Model.Common;
    using Gestor.Model.Domain.Generic;
    using Gestor.Model.Helper;
    using Gestor.Model.Validation;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class TitularesVida : DomainBase, IDomain, INotifyPropertyChanged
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
                // Change notification fires only when the value actually differs.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged();
                }
            }
        }

        public long IdItem { get; set; }
        
        private string _codigo;
        public string Codigo
        {
            get => _codigo?.ToUpper();
            set => _codigo = value;
        }

        public DateTime? Inicio { get; set; }

        public DateTime? Fim { get; set; }

        private string _fatura;
        public string Fatura
        {
            get => _fatura?.ToUpper();
            set => _fatura = value;
        }

        private string _nome;
        public string Nome
        {
            get => _nome?.ToUpper();
            set => _nome = value;
        }

        private string _observacao;
        public string Observacao
        {
            get => _observacao?.ToUpper();
            set => _observacao = value;
        }

        public DateTime? Nascimento { get; set; }

        public string Cpf { get; set; }

        private string _matricula;
        public string Matricula
        {
            get => _matricula?.ToUpper();
            set => _matricula = value;
        }

        private decimal? _premio;
        public decimal? Premio
        {
            // Reads never return null: an unset premium reads as 0 while the field itself stays
            // null.
            get => _premio ?? 0;
            set => _premio = value;
        }

        private decimal? _capital;
        public decimal? Capital
        {
            // Same null-to-zero read as Premio.
            get => _capital ?? 0;
            set => _capital = value;
        }

        public TipoTitular? Tipo { get; set; }
        
        /// <summary>
        /// Points at another TitularesVida; Validate requires it when Tipo is Dependente.
        /// </summary>
        public TitularesVida Dependente { get; set; }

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

            // Nome is checked on its upper-cased value; a 151-character name yields the
            // MaiorQueLimite message formatted with 150.
            if (string.IsNullOrWhiteSpace(Nome))
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Nome)}", Resources.Messages.Obrigatorio);
            else if (Nome.Length > 150)
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Nome)}", string.Format(Resources.Messages.MaiorQueLimite, 150));

            // Inicio is required and must fall from 1753-01-01 through 9999-12-31 at midnight, so
            // a time later on that last day is also rejected; its error key carries a second
            // segment after the pipe.
            if (!Inicio.HasValue)
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Inicio)}|INÍCIO", Resources.Messages.Obrigatorio);
            else if (DateTime.Compare(Inicio.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Inicio.Value, new DateTime(9999, 12, 31)) > 0)
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Inicio)}|INÍCIO", string.Format(Resources.Messages.DataInvalida));

            // Fim and Nascimento are optional, so only a present date outside the same range is
            // reported.
            if (Fim.HasValue && (DateTime.Compare(Fim.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Fim.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Fim)}", string.Format(Resources.Messages.DataInvalida));

            if (Nascimento.HasValue && (DateTime.Compare(Nascimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Nascimento.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Nascimento)}", string.Format(Resources.Messages.DataInvalida));

            // The CPF check runs only when Cpf is filled and the person is not known to be under
            // 18, meaning either no Nascimento or an age of 18 or more from Funcoes.GetAge. In
            // that case a value failing ValidacaoDocumento is flagged; for a 10-year-old, any Cpf
            // passes.
            if ((!Nascimento.HasValue || Funcoes.GetAge(Nascimento.Value) >= 18) && !string.IsNullOrWhiteSpace(Cpf) && !ValidationHelper.ValidacaoDocumento(Cpf))
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Cpf)}", Resources.Messages.Invalido);

            if (!Tipo.HasValue)
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Tipo)}", Resources.Messages.Obrigatorio);

            // When Tipo is null this comparison is false, so a missing type yields only the
            // Obrigatorio error, not the Dependente one.
            if(Tipo == TipoTitular.Dependente && Dependente is null)
                ValidationHelper.AddValue(erroValidacao, $"{nameof(Dependente)}", "OBRIGATÓRIO. PESQUISE POR UM DOS TITULARES\nQUE SEJA DO TIPO SÓCIO OU FUNCIONÁRIO");

            return erroValidacao;
        }
    }
}
