/*
 * Models an estipulante record: a name, a document, two phone entries, an email, notes and an
 * active flag, layered on the address fields inherited from EnderecoBase. Setters store raw input
 * and getters normalize it on every read, so any reader of a property sees the cleaned form.
 * Validate gathers field and message pairs through ValidationHelper, and ValidationEvent exposes
 * it as a delegate. Log flattens the current normalized values into label and value rows for audit
 * display. Only Selecionado raises PropertyChanged; other properties change silently.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class Estipulante : EnderecoBase, IDomain, INotifyPropertyChanged
    {
        #region Atributos
        /// <summary>
        /// Backs the one property that notifies listeners; the other fields are read through
        /// normalizing getters.
        /// </summary>
        private bool _selecionado;
        private string _nome;
        private string _documento;
        private string _primeiroPrefixo;
        private string _primeiroTelefone;
        private string _segundoPrefixo;
        private string _segundoTelefone;
        private string _email;
        private string _observacao;
        #endregion

        #region Implementacoes
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, which is why the
        /// Selecionado setter passes no argument.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public bool Selecionado
        {
            get => _selecionado;
            set
            {
                // Returning early on an equal value keeps bound listeners from receiving an event
                // when nothing changed.
                if (value == _selecionado) return;
                _selecionado = value;
                OnPropertyChanged();
            }
        }
        public long IdEmpresa { get; set; }
        [Log(true), Name(true)]
        public string Nome
        {
            // Uppercased but not trimmed, so a name of only spaces is not empty to Validate's
            // IsNullOrEmpty check, and padding counts toward the 100-character limit.
            get => _nome?.ToUpper();
            set => _nome = value;
        }
        [Log(true)]
        public string Documento
        {
            // Uppercased and trimmed on read: a stored " 12a " is returned as "12A", and that
            // trimmed value is what Validate and Log see.
            get => _documento?.ToUpper().Trim();
            set => _documento = value;
        }

        [Log(true), Description("TIPO TELEFONE")]
        public TipoTelefone? PrimeiroTipo { get; set; }
        [Log(true), Description("PREFIXO")]
        public string PrimeiroPrefixo
        {
            get => _primeiroPrefixo?.ToUpper().Trim();
            set => _primeiroPrefixo = value;
        }
        [Log(true), Description("TELEFONE")]
        public string PrimeiroTelefone
        {
            get => _primeiroTelefone?.ToUpper().Trim();
            set => _primeiroTelefone = value;
        }
        [Log(true), Description("TIPO TELEFONE")]
        public TipoTelefone? SegundoTipo { get; set; }
        [Log(true), Description("PREFIXO")]
        public string SegundoPrefixo
        {
            get => _segundoPrefixo?.ToUpper().Trim();
            set => _segundoPrefixo = value;
        }
        [Log(true), Description("TELEFONE")]
        public string SegundoTelefone
        {
            get => _segundoTelefone?.ToUpper().Trim();
            set => _segundoTelefone = value;
        }
        [Log(true)]
        public string Email
        {
            get => _email?.ToLower().Trim();
            set => _email = value;
        }

        [Log(true)]
        public string Observacao
        {
            // Uppercased without trimming, and Validate applies no check to it.
            get => _observacao?.ToUpper();
            set => _observacao = value;
        }
        [Log(true)]
        public bool Ativo { get; set; }

        /// <summary>
        /// Hands out Validate as a Func so callers can run validation later; JsonIgnore keeps the
        /// delegate out of serialized output.
        /// </summary>
        [JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            // Starts the result list; each failed check below appends a key and a message to it.
            var retorno = ValidationHelper.AddValue();

            // Nome is the only required field: empty gives Obrigatorio, otherwise more than 100
            // characters gives MaiorQueLimite formatted with 100.
            if (string.IsNullOrEmpty(Nome))
                ValidationHelper.AddValue(retorno, nameof(Nome), Messages.Obrigatorio);
            else if (Nome != null)
                if (Nome.Length > 100)
                    ValidationHelper.AddValue(retorno, nameof(Nome), string.Format(Messages.MaiorQueLimite, 100));
            // The remaining checks are optional: a field is validated only when it has a value, so
            // a blank document, phone, email, CEP or state is accepted.
            if (!string.IsNullOrEmpty(Documento))
                if (!ValidationHelper.ValidacaoDocumento(Documento))
                    ValidationHelper.AddValue(retorno, nameof(Documento), Messages.Invalido);

            // These keys take the form "PropertyName|LABEL", pairing the property with a display
            // label after the pipe; prefix and number are checked independently.
            if (!string.IsNullOrWhiteSpace(PrimeiroPrefixo))
                if (!ValidationHelper.ValidacaoPrefixo(PrimeiroPrefixo))
                    ValidationHelper.AddValue(retorno, nameof(PrimeiroPrefixo) + "|PRIMEIRO DDD", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(PrimeiroTelefone))
                if (!ValidationHelper.ValidacaoTelefone(PrimeiroTelefone))
                    ValidationHelper.AddValue(retorno, nameof(PrimeiroTelefone) + "|PRIMEIRO TELEFONE", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(SegundoPrefixo))
                if (!ValidationHelper.ValidacaoPrefixo(SegundoPrefixo))
                    ValidationHelper.AddValue(retorno, nameof(SegundoPrefixo) + "|SEGUNDO DDD", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(SegundoTelefone))
                if (!ValidationHelper.ValidacaoTelefone(SegundoTelefone))
                    ValidationHelper.AddValue(retorno, nameof(SegundoTelefone) + "|SEGUNDO TELEFONE", Messages.Invalido);

            // Email runs two separate checks under the same key, so a long, malformed address adds
            // two entries: one for length and one for format.
            if (!string.IsNullOrEmpty(Email))
                if (Email.Length > 100)
                    ValidationHelper.AddValue(retorno, nameof(Email) + "|E-MAIL", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrEmpty(Email))
                if (!ValidationHelper.ValidacaoEmail(Email))
                    ValidationHelper.AddValue(retorno, nameof(Email) + "|E-MAIL", Messages.Invalido);

            // Cep and Estado come from EnderecoBase; they are the only address fields validated
            // here.
            if (!string.IsNullOrEmpty(Cep))
                if (!ValidationHelper.ValidacaoCep(Cep))
                    ValidationHelper.AddValue(retorno, nameof(Cep) + "|CEP", Messages.Invalido);

            if (!string.IsNullOrEmpty(Estado))
                if (!ValidationHelper.ValidacaoEstado(Estado))
                    ValidationHelper.AddValue(retorno, nameof(Estado) + "|ESTADO", Messages.Invalido);
            return retorno;
        }
        public List<TupleList> Log()
        {
            var lstRetorno = new List<TupleList>();
            // Each tuple holds a label, the current value with null or whitespace replaced by "",
            // and an empty third element; values pass through the normalizing getters, and
            // Documento is labeled "CPF".
            var tupla1 = new TupleList
            {
                Tuples = new ObservableCollection<System.Tuple<string, string, string>>()
                 {
                     new System.Tuple<string, string, string>("NOME",string.IsNullOrWhiteSpace(Nome)?"":Nome,""),
                     new System.Tuple<string, string, string>("CPF",string.IsNullOrWhiteSpace(Documento)?"":Documento,""),
                     new System.Tuple<string, string, string>("ATIVO",Ativo?"SIM":"NÃO",""),
                     new System.Tuple<string, string, string>("PRIMEIRO TIPO",PrimeiroTipo.HasValue? PrimeiroTipo.Value.GetDescription():"",""),
                     new System.Tuple<string, string, string>("PRIMEIRO PREFIXO",string.IsNullOrWhiteSpace(PrimeiroPrefixo)?"":PrimeiroPrefixo,""),
                     new System.Tuple<string, string, string>("PRIMEIRO TELEFONE",string.IsNullOrWhiteSpace(PrimeiroTelefone)?"":PrimeiroTelefone,""),
                     new System.Tuple<string, string, string>("SEGUNDO TIPO",SegundoTipo.HasValue? SegundoTipo.Value.GetDescription():"",""),
                     new System.Tuple<string, string, string>("SEGUNDO PREFIXO",string.IsNullOrWhiteSpace(SegundoPrefixo)?"":SegundoPrefixo,""),
                     new System.Tuple<string, string, string>("SEGUNDO TELEFONE",string.IsNullOrWhiteSpace(SegundoTelefone)?"":SegundoTelefone,""),
                     new System.Tuple<string, string, string>("E-MAIL",string.IsNullOrWhiteSpace(Email)?"":Email,""),
                     new System.Tuple<string, string, string>("CEP",string.IsNullOrWhiteSpace(Cep)?"":Cep,""),
                     new System.Tuple<string, string, string>("ENDEREÇO",string.IsNullOrWhiteSpace(Endereco)?"":Endereco,""),
                     new System.Tuple<string, string, string>("NÚMERO",string.IsNullOrWhiteSpace(Numero)?"":Numero,""),
                     new System.Tuple<string, string, string>("COMPLEMENTO",string.IsNullOrWhiteSpace(Complemento)?"":Complemento,""),
                     new System.Tuple<string, string, string>("BAIRRO",string.IsNullOrWhiteSpace(Bairro)?"":Bairro,""),
                     new System.Tuple<string, string, string>("CIDADE",string.IsNullOrWhiteSpace(Cidade)?"":Cidade,""),
                     new System.Tuple<string, string, string>("ESTADO",string.IsNullOrWhiteSpace(Estado)?"":Estado,"")

                 }
            };
            // Log always returns a list with exactly this one TupleList.
            lstRetorno.Add(tupla1);

            return lstRetorno;
        }
    }
}
