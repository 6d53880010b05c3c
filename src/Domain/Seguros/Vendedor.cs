/*
 * Vendedor holds a seller's name, document, bank account, discount and contact phones, and turns
 * them into validation errors and log tuples. Setters store raw input, while most text getters
 * return it upper-cased, and some trimmed too, so Validate and Log both see the normalized form.
 * Validate checks the seller's own fields first and then appends each phone's own Validate
 * results. Log builds one group of data rows and adds a second group for contacts only when phones
 * exist. Selecionado is the one property that raises PropertyChanged.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Gestor.Model.Domain.Seguros
{
    public class Vendedor : EnderecoBase, IDomain, INotifyPropertyChanged
    {
        private bool _selecionado;
        public bool Selecionado
        {
            get { return _selecionado; }
            set
            {
                // The guard keeps repeated assignments quiet: setting true twice in a row raises
                // PropertyChanged only once.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged(nameof(Selecionado));
                }
            }
        }

        public Controle Controle { get; set; }
        public long IdEmpresa { get; set; }

        private string _nome;
        [Log(true)]
        [Name(true)]
        public string Nome
        {
            // Upper-cases on every read but does not trim, unlike Documento; a null value stays
            // null.
            get => _nome?.ToUpper();
            set => _nome = value;
        }
        public TipoIncidenciaDesconto TipoIncidenciaDesconto { get; set; }
        public decimal? Desconto { get; set; }

        private string _documento;
        public string Documento
        {
            // The field keeps the raw input, and reads return it normalized, so "  abc " comes
            // back as "ABC".
            get => _documento?.ToUpper().Trim();
            set => _documento = value;
        }

        private string _titularConta;
        public string TitularConta
        {
            get => _titularConta?.ToUpper();
            set => _titularConta = value;
        }

        private string _documentoTitular;
        public string TitularDocumento
        {
            get => _documentoTitular?.ToUpper().Trim();
            set => _documentoTitular = value;
        }

        public Banco Banco { get; set; }
        public TipoConta TipoConta { get; set; }
        private string _conta;
        public string Conta
        {
            get => _conta?.ToUpper().Trim();
            set => _conta = value;
        }

        private string _agencia;
        public string Agencia
        {
            get => _agencia?.ToUpper().Trim();
            set => _agencia = value;
        }

        public bool Corretora { get; set; }
        public bool Ativo { get; set; }

        private string _observacao;
        public string Observacao
        {
            get => _observacao?.ToUpper();
            set => _observacao = value;
        }
        public List<VendedorTelefone> Telefones { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            // This no-argument overload supplies the list that the checks below add to and that is
            // finally returned.
            var validation = ValidationHelper.AddValue();

            // IsNullOrEmpty is used here, so a name made only of spaces is not reported as
            // missing.
            if (string.IsNullOrEmpty(Nome))
            {
                ValidationHelper.AddValue(validation, nameof(Nome), Messages.Obrigatorio);
            }

            // The document is optional: a blank value skips the check, and only a non-blank value
            // that fails ValidacaoDocumento is reported.
            if (!string.IsNullOrWhiteSpace(this.Documento) && !ValidationHelper.ValidacaoDocumento(this.Documento))
            {
                ValidationHelper.AddValue(validation, nameof(Documento), Messages.Invalido);
            }

            // The account holder's document follows the same rule: it is checked only when
            // something was entered.
            if (!string.IsNullOrWhiteSpace(TitularDocumento) && !ValidationHelper.ValidacaoDocumento(TitularDocumento))
            {
                ValidationHelper.AddValue(validation, nameof(TitularDocumento), Messages.Invalido);
            }

            // A null phone list is not an error in itself, so only the seller's own field errors
            // are returned.
            if (Telefones == null) return validation;

            foreach(var telefone in Telefones)
            {
                // Phone errors are appended after the seller's errors, in the order of the list.
                validation.AddRange(telefone.Validate());
            }

            return validation;
        }

        public List<TupleList> Log()
        {
            var logs = new List<TupleList>();

            // Each row is a label, a value and an empty third string, and a null or blank value
            // becomes "". Desconto is stored in percentage points, so 15 is divided to 0.15 and
            // then written with the pt-BR "P" format, for example "15,00%". A null Desconto gives
            // "".
            var dados = new TupleList
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>
                {
                    new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                    new Tuple<string, string, string>("CPF", string.IsNullOrWhiteSpace(this.Documento) ? "" : this.Documento, ""),
                    new Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", ""),
                    new Tuple<string, string, string>("BANCO", Banco == null ? "" : Banco.Nome,""),
                    new Tuple<string, string, string>("AGÊNCIA", string.IsNullOrWhiteSpace(Agencia) ? "" : Agencia, ""),
                    new Tuple<string, string, string>("CONTA CORRENTE/POUPANÇA", string.IsNullOrWhiteSpace(Conta) ? "" : Conta, ""),
                    new Tuple<string, string, string>("TITULAR DA CONTA", string.IsNullOrWhiteSpace(TitularConta) ? "" : TitularConta, ""),
                    new Tuple<string, string, string>("DOCUMENTO TITULAR DA CONTA", string.IsNullOrWhiteSpace(TitularDocumento) ? "" : TitularDocumento, ""),
                    new Tuple<string, string, string>("TIPO CONTA", string.IsNullOrWhiteSpace(TipoConta.GetDescription()) ? "" : TipoConta.GetDescription(), ""),
                    new Tuple<string, string, string>("DESCONTO", Desconto.HasValue ? (Desconto / 100)?.ToString("P", new CultureInfo("pt-BR", false)) : "", "")
                }
            };

            logs.Add(dados);

            // The contacts group opens with a header row whose label ends in "$", and each contact
            // heading below follows the same pattern.
            var contato = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("CONTATOS$", "", "")
            };

            if (Telefones != null && Telefones.Any())
            {
                foreach (var usuario in Telefones)
                {
                    // IndexOf is zero-based, so adding 1 numbers the first phone as CONTATO 1, the
                    // second as CONTATO 2, and so on.
                    contato.Add(new Tuple<string, string, string>(string.Format("   CONTATO {0}$", Telefones.IndexOf(usuario) + 1), "", ""));
                    contato.Add(new Tuple<string, string, string>("      NOME", string.IsNullOrWhiteSpace(usuario.Nome) ? "" : usuario.Nome, ""));
                    // Tipo is nullable, and a missing type is logged as an empty string rather
                    // than a description.
                    contato.Add(new Tuple<string, string, string>("      TIPO DE TELEFONE", usuario.Tipo.HasValue ? usuario.Tipo.Value.GetDescription() : "", ""));
                    contato.Add(new Tuple<string, string, string>("      PREFIXO", string.IsNullOrWhiteSpace(usuario.Prefixo) ? "" : usuario.Prefixo, ""));
                    contato.Add(new Tuple<string, string, string>("      NÚMERO DE TELEFONE", string.IsNullOrWhiteSpace(usuario.Numero) ? "" : usuario.Numero, ""));
                    contato.Add(new Tuple<string, string, string>("      E-MAIL", string.IsNullOrWhiteSpace(usuario.Email) ? "" : usuario.Email, ""));
                }
                // The group is added only when at least one phone exists, so Log returns one group
                // without phones and two groups with them.
                logs.Add(new TupleList { Tuples = contato });
            }

            return logs;
        }
    }
}
