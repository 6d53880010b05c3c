/*
 * Holds one client's personal, document, banking and contact data. Most text fields are returned
 * in upper case, and usually trimmed, each time they are read, while the backing fields keep the
 * raw input. Validate reads those normalized values and returns every problem as a key/message
 * pair, with keys shaped "Property|LABEL" when the shown label differs from the property name.
 * Both Validate and Log pick person or organization rules by counting the digits of Documento:
 * more than 11 digits means the organization branch. Log turns the record and its child
 * collections into ordered groups of label/value tuples, and it sets a null Vinculos to an empty
 * collection as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using Gestor.Model.Domain.Ferramentas;

namespace Gestor.Model.Domain.Seguros
{
    public class Cliente : DomainBase, IDomain
    {
        /// <summary>
        /// Backing fields store values exactly as assigned. The matching getters apply ToUpper
        /// (current culture) and, for most of them, Trim, so validation and logging always see the
        /// normalized form.
        /// </summary>
        private string _nome;
        private string _documento;
        private string _identidade;
        private string _emissor;
        private string _estadoEmissor;
        private string _habilitacao;
        private string _categoriaHabilitacao;
        private string _pasta;
        private string _cei;
        private string _rne;
        private string _agencia;
        private string _tipoConta;
        private string _conta;
        private string _caepf;
        private string _nomeSocialRg;

        public long IdEmpresa { get; set; }

        [Log]
        [Name]
        public string Nome
        {
            // Reading only changes case. Surrounding spaces are kept here and are removed only by
            // the Trim inside Validate, just before the name is split.
            get => _nome?.ToUpper();
            set
            {
                _nome = value;
                // NomeSocial is rebuilt from the new name and the Id present at assignment time,
                // e.g. "ana souza" with Id 42 gives "ANA SOUZA - 42". A null name gives " - 42",
                // and a later change of Id leaves NomeSocial as it was until Nome is set again.
                NomeSocial = $"{value?.ToUpper()} - {Id}";
            }
        }

        /// <summary>
        /// Can be set on its own, but any assignment to Nome overwrites it.
        /// </summary>
        public string NomeSocial { get; set; }

        [Log]
        public DateTime? Nascimento { get; set; }

        [Log]
        public Sexo? Sexo { get; set; }

        [Log]
        [Description("ESTADO CIVIL")]
        public EstadoCivil? EstadoCivil { get; set; }

        [Log]
        [Description("DOCUMENTO PRINCIPAL")]
        public TipoDocumento? DocumentoPrincipal { get; set; }

        [Log]
        public string Documento
        {
            // Trim runs after ToUpper, so a value like " 123 " reads as "123" and the length and
            // format checks in Validate never count surrounding spaces.
            get => _documento?.ToUpper().Trim();
            set => _documento = value;
        }

        [Log]
        public string Identidade
        {
            get => _identidade?.ToUpper().Trim();
            set => _identidade = value;
        }

        [Log]
        public string Emissor
        {
            get => _emissor?.ToUpper().Trim();
            set => _emissor = value;
        }

        [Log]
        [Description("ESTADO EMISSOR")]
        public string EstadoEmissor
        {
            get => _estadoEmissor?.ToUpper().Trim();
            set => _estadoEmissor = value;
        }

        [Log]
        [Description("EXPEDIÇÃO")]
        public DateTime? Expedicao { get; set; }

        [Log]
        [Description("HABILITAÇÃO")]
        public string Habilitacao
        {
            get => _habilitacao?.ToUpper().Trim();
            set => _habilitacao = value;
        }

        [Log]
        [Description("PRIMEIRA HABILITAÇÃO")]
        public DateTime? PrimeiraHabilitacao { get; set; }

        [Log]
        [Description("VENCIMENTO HABILITAÇÃO")]
        public DateTime? VencimentoHabilitacao { get; set; }

        [Log]
        [Description("CATEGORIA HABILITAÇÃO")]
        public string CategoriaHabilitacao
        {
            get => _categoriaHabilitacao?.ToUpper().Trim();
            set => _categoriaHabilitacao = value;
        }

        [Log]
        [Description("CLIENTE DESDE")]
        public DateTime? ClienteDesde { get; set; }

        [Log]
        public string Pasta
        {
            // Unlike most text properties, Pasta and TipoConta are not trimmed, so spaces around
            // the value count toward their length limits in Validate.
            get => _pasta?.ToUpper();
            set => _pasta = value;
        }

        [Log]
        public string Cei
        {
            get => _cei?.ToUpper().Trim();
            set => _cei = value;
        }

        [Log]
        public string Rne
        {
            get => _rne?.ToUpper().Trim();
            set => _rne = value;
        }

        [Log]
        public string Caepf
        {
            get => _caepf?.ToUpper().Trim();
            set => _caepf = value;
        }

        public Atividade Atividade { get; set; }

        [Description("PROFISSÃO")]
        public Profissao Profissao { get; set; }

        public Banco Banco { get; set; }

        [Log]
        [Description("AGÊNCIA")]
        public string Agencia
        {
            get => _agencia?.ToUpper().Trim();
            set => _agencia = value;
        }

        [Log]
        [Description("TIPO CONTA")]
        public string TipoConta
        {
            get => _tipoConta?.ToUpper();
            set => _tipoConta = value;
        }

        [Log]
        public string Conta
        {
            get => _conta?.ToUpper().Trim();
            set => _conta = value;
        }

        [Log]
        [Description("RENDA MENSAL")]
        public decimal RendaMensal { get; set; }

        [Log]
        public bool Falecido { get; set; }

        /// <summary>
        /// These collections may be null. Log checks each one for null and for a zero count before
        /// walking it, and Origens does not appear in the log output.
        /// </summary>
        public ObservableCollection<ClienteTelefone> Telefones { get; set; }

        public ObservableCollection<ClienteEmail> Emails { get; set; }

        public ObservableCollection<ClienteEndereco> Enderecos { get; set; }

        public ObservableCollection<MaisContato> Contatos { get; set; }

        public ObservableCollection<ClienteVinculo> Vinculos { get; set; }

        public List<OrigemCliente> Origens { get; set; }

        [Log]
        [Description("OBSERVAÇÃO")]
        public string Observacao { get; set; }

        [Log]
        public bool Excluido { get; set; }

        [Log]
        public string Status { get; set; }

        [Log]
        public ResponsavelAssinatura ResponsavelAssinatura { get; set; }

        [Log]
        [Description("DESEJA RECEBER MALA DIRETA")]
        public bool? MalaDireta { get => _malaDireta.GetValueOrDefault(true); set => _malaDireta = value.GetValueOrDefault(true); }

        public string NomeSocialRg
        {
            get => _nomeSocialRg?.ToUpper();
            set => _nomeSocialRg = value;
        }

        public bool EstaNaCentralSegurado { get; set; }

        /// <summary>
        /// True when the cleared Documento has fewer than 12 characters, which is the same 11
        /// cutoff Validate and Log use, though they count digits through OnlyNumber instead.
        /// </summary>
        public bool PessoaFisica => ValidationHelper.Clear(Documento).Length < 12;

        /// <summary>
        /// Exposes Validate as a delegate for callers that take a validation callback. JsonIgnore
        /// keeps Newtonsoft.Json from serializing the delegate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent =>
            Validate;

        /// <summary>
        /// Starts as true, so a new client reads as opted in before any assignment.
        /// </summary>
        private bool? _malaDireta = true;

        /// <summary>
        /// Runs every check without stopping at the first failure, so one call can report several
        /// problems, including more than one for the same key.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var listValidate = ValidationHelper.AddValue();

            // The length is null only when Nome is null, which gives the required message. An
            // empty or one-word name splits into one part and gives the invalid-name message:
            // "ANA" gives 1, while "ANA SOUZA" gives 2 and passes.
            if (Nome?.Trim().Split(' ').Length == null) ValidationHelper.AddValue(listValidate, "Nome", Resources.Messages.Obrigatorio);
            else if (Nome?.Trim().Split(' ').Length <= 1)
                ValidationHelper.AddValue(listValidate, "Nome", Resources.Messages.NomeInvalido);

            // A missing main document type is reported here, and the switch below then has no
            // matching case for it.
            if (DocumentoPrincipal == null)
                ValidationHelper.AddValue(listValidate, "DocumentoPrincipal|DOCUMENTO PRINCIPAL", string.Format(Resources.Messages.Obrigatorio));

            // Accepted dates run from 1 January 1753 to midnight of 31 December 9999. The same
            // bounds are repeated for every date field below.
            if (ClienteDesde != null && (DateTime.Compare(ClienteDesde.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(ClienteDesde.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(listValidate, "ClienteDesde|CLIENTE DESDE", string.Format(Resources.Messages.DataInvalida));

            // Only the date part of GetNetworkTime is kept, so the future-date checks compare
            // against midnight of the current day.
            var dataAtual = Validation.Funcoes.GetNetworkTime().Date;

            // Runs only when Nascimento has a value. The label becomes FUNDAÇÃO when Documento has
            // more than 11 digits, e.g. a 14-digit document, and NASCIMENTO otherwise.
            if (Nascimento != null && (Nascimento > dataAtual))
                ValidationHelper.AddValue(listValidate, $"Nascimento|{(ValidationHelper.OnlyNumber(Documento).Length > 11 ? "FUNDAÇÃO" : "NASCIMENTO")}", Resources.Messages.Invalido);

            if (Nascimento != null && (DateTime.Compare(Nascimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Nascimento.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(listValidate, $"Nascimento|{(ValidationHelper.OnlyNumber(Documento).Length > 11 ? "FUNDAÇÃO" : "NASCIMENTO")}", string.Format(Resources.Messages.DataInvalida));

            // A blank document gets the required message and skips the format check.
            // ValidacaoDocumento judges the format only when text is present.
            if (string.IsNullOrWhiteSpace(Documento))
                ValidationHelper.AddValue(listValidate, "Documento", Resources.Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoDocumento(Documento))
                ValidationHelper.AddValue(listValidate, $"Documento", Resources.Messages.Invalido);

            // Only RNE, CEI and CAEPF as main document type require and check their own field
            // here. Any other type, or null (already reported above), adds nothing.
            switch (DocumentoPrincipal)
            {
                case TipoDocumento.Rne:
                    if (string.IsNullOrWhiteSpace(Rne))
                        ValidationHelper.AddValue(listValidate, "Rne", Resources.Messages.Obrigatorio);
                    else if (!ValidationHelper.ValidacaoRne(Rne))
                        ValidationHelper.AddValue(listValidate, $"Rne", Resources.Messages.Invalido);
                    break;
                case TipoDocumento.Cei:
                    if (string.IsNullOrWhiteSpace(Cei))
                        ValidationHelper.AddValue(listValidate, "Cei", Resources.Messages.Obrigatorio);
                    else if (!ValidationHelper.ValidacaoCei(Cei))
                        ValidationHelper.AddValue(listValidate, $"Cei", Resources.Messages.Invalido);
                    break;
                case TipoDocumento.Caepf:
                    if (string.IsNullOrWhiteSpace(Caepf))
                        ValidationHelper.AddValue(listValidate, "Caepf", Resources.Messages.Obrigatorio);
                    else if (!ValidationHelper.ValidateCaepf(Caepf))
                        ValidationHelper.AddValue(listValidate, $"Caepf", Resources.Messages.Invalido);
                    break;
            }

            // Null documents and documents of up to 11 digits go through the person-only checks.
            // The null test comes first, so OnlyNumber is not reached with a null Documento.
            if (Documento == null || ValidationHelper.OnlyNumber(Documento).Length <= 11)
            {
                // A first-license date later than the current day is rejected. The range check
                // below can add a second message under the same key.
                if (PrimeiraHabilitacao != null && PrimeiraHabilitacao > dataAtual)
                    ValidationHelper.AddValue(listValidate, "PrimeiraHabilitacao|PRIMEIRA HABILITAÇÃO", Resources.Messages.Invalido);
                if (PrimeiraHabilitacao != null && (DateTime.Compare(PrimeiraHabilitacao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(PrimeiraHabilitacao.Value, new DateTime(9999, 12, 31)) > 0))
                    ValidationHelper.AddValue(listValidate, "PrimeiraHabilitacao|PRIMEIRA HABILITAÇÃO", string.Format(Resources.Messages.DataInvalida));

                // The lifted comparison is false when PrimeiraHabilitacao is null, so an expiry
                // date is compared only when a first-license date exists. Equal dates count as
                // invalid, e.g. both on 10 May 2020.
                if (VencimentoHabilitacao != null && VencimentoHabilitacao <= PrimeiraHabilitacao)
                    ValidationHelper.AddValue(listValidate, "VencimentoHabilitacao|VENCIMENTO HABILITAÇÃO", Resources.Messages.Invalido);
                if (VencimentoHabilitacao != null && (DateTime.Compare(VencimentoHabilitacao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(VencimentoHabilitacao.Value, new DateTime(9999, 12, 31)) > 0))
                    ValidationHelper.AddValue(listValidate, "VencimentoHabilitacao|VENCIMENTO HABILITAÇÃO", string.Format(Resources.Messages.DataInvalida));

                // Expedition gets both the range check and the future-date check, in reverse order
                // from the license dates, so its range message comes first.
                if (Expedicao != null && (DateTime.Compare(Expedicao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Expedicao.Value, new DateTime(9999, 12, 31)) > 0))
                    ValidationHelper.AddValue(listValidate, "Expedicao|EXPEDIÇÃO", string.Format(Resources.Messages.DataInvalida));
                if (Expedicao != null && Expedicao > dataAtual)
                    ValidationHelper.AddValue(listValidate, "Expedicao|EXPEDIÇÃO", Resources.Messages.Invalido);

                // Lengths are measured on the trimmed, upper-cased getter values, so the limit of
                // 14 applies after spaces are removed.
                if (!string.IsNullOrWhiteSpace(Identidade) && Identidade.Length > 14)
                    ValidationHelper.AddValue(listValidate, "Identidade", string.Format(Resources.Messages.MaiorQueLimite, 14));

                if (!string.IsNullOrWhiteSpace(Habilitacao) && Habilitacao.Length > 15)
                    ValidationHelper.AddValue(listValidate, "Habilitacao|HABILITAÇÃO", string.Format(Resources.Messages.MaiorQueLimite, 15));

                if (!string.IsNullOrWhiteSpace(CategoriaHabilitacao) && CategoriaHabilitacao.Length > 10)
                    ValidationHelper.AddValue(listValidate, "CategoriaHabilitacao|CATEGORIA HABILITAÇÃO", string.Format(Resources.Messages.MaiorQueLimite, 10));

                // A value that fails ValidacaoOrgao is reported with the length-limit message and
                // a limit of 6.
                if (!string.IsNullOrWhiteSpace(Emissor) && !ValidationHelper.ValidacaoOrgao(Emissor))
                    ValidationHelper.AddValue(listValidate, "Emissor|EMISSOR", string.Format(Resources.Messages.MaiorQueLimite, 6));
                // ValidacaoEstado checks the state only when it is filled. An empty state is not
                // required.
                if (!string.IsNullOrWhiteSpace(EstadoEmissor) && !ValidationHelper.ValidacaoEstado(EstadoEmissor))
                    ValidationHelper.AddValue(listValidate, "EstadoEmissor|ESTADO EMISSOR", Resources.Messages.Invalido);
            }

            // From here on, the checks apply to every client regardless of document length.
            if (!string.IsNullOrWhiteSpace(Pasta) && Pasta.Length > 8)
                ValidationHelper.AddValue(listValidate, "Pasta", string.Format(Resources.Messages.MaiorQueLimite, 8));

            if (!string.IsNullOrWhiteSpace(Agencia) && Agencia.Length > 8)
                ValidationHelper.AddValue(listValidate, "Agencia|AGÊNCIA", string.Format(Resources.Messages.MaiorQueLimite, 8));

            if (!string.IsNullOrWhiteSpace(TipoConta) && TipoConta.Length > 20)
                ValidationHelper.AddValue(listValidate, "TipoConta|TIPO CONTA", string.Format(Resources.Messages.MaiorQueLimite, 20));

            if (!string.IsNullOrWhiteSpace(Conta) && Conta.Length > 12)
                ValidationHelper.AddValue(listValidate, "Conta", string.Format(Resources.Messages.MaiorQueLimite, 12));

            // Errors from the signing party's own Validate are appended after the client's, with
            // their keys unchanged.
            if (ResponsavelAssinatura != null)
                listValidate.AddRange(ResponsavelAssinatura.Validate());

            return listValidate;
        }

        /// <summary>
        /// Builds one TupleList per group in a fixed order: client data, phones, emails, addresses,
        /// contacts, links. Each tuple holds a label, a value and an empty third item. Missing
        /// values become empty strings, so every label is always present.
        /// </summary>
        public List<TupleList> Log()
        {
            var listTuples = new List<TupleList>();
            var tupleCliente = new TupleList();

            // The first group always opens with main document type, document, name and birth or
            // founding date. The date label follows the same more-than-11-digits rule as Validate.
            var tuplesCliente = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("TIPO DO DOCUMENTO PRINCIPAL", DocumentoPrincipal != null ? DocumentoPrincipal.GetDescription() : "", ""),
                new Tuple<string, string, string>("DOCUMENTO PRINCIPAL", string.IsNullOrWhiteSpace(Documento) ? "" : Documento, ""),
                new Tuple<string, string, string>("CLIENTE", string.IsNullOrWhiteSpace(Nome) ? "" : Nome.ToUpper(), ""),
                new Tuple<string, string, string>(ValidationHelper.OnlyNumber(Documento).Length > 11 ? "FUNDAÇÃO" : "NASCIMENTO", Nascimento.HasValue ? Nascimento.Value.ToShortDateString() : "", "")
            };

            tupleCliente.Tuples = tuplesCliente;
            listTuples.Add(tupleCliente);

            // Documento must be non-null and have more than 11 digits to take the organization
            // branch, which logs only the activity. Every other case, null included, logs the
            // personal identity, license and profile fields.
            if (Documento != null && ValidationHelper.OnlyNumber(Documento).Length > 11)
            {
                // Pessoa Jurídica
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("RAMO DE ATIVIDADE", Atividade == null || string.IsNullOrWhiteSpace(Atividade.Nome) ? "" : Atividade.Nome, ""));
            }
            else
            {
                // Pessoa Física
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("IDENTIDADE", string.IsNullOrWhiteSpace(Identidade) ? "" : Identidade, ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("ÓRGÃO EMISSOR", string.IsNullOrWhiteSpace(Emissor) ? "" : Emissor.ToUpper(), ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("ESTADO EMISSOR", string.IsNullOrWhiteSpace(EstadoEmissor) ? "" : EstadoEmissor.ToUpper(), ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("DATA DE EXPEDIÇÃO", Expedicao.HasValue ? Expedicao.Value.ToShortDateString() : "", ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("HABILITAÇÃO", string.IsNullOrWhiteSpace(Habilitacao) ? "" : Habilitacao.ToUpper(), ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("CATEGORIA", string.IsNullOrWhiteSpace(CategoriaHabilitacao) ? "" : CategoriaHabilitacao.ToUpper(), ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("PRIMEIRA HABILITAÇÃO", PrimeiraHabilitacao.HasValue ? PrimeiraHabilitacao.Value.ToShortDateString() : "", ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("VENCIMENTO DA HABILITAÇÃO", VencimentoHabilitacao.HasValue ? VencimentoHabilitacao.Value.ToShortDateString() : "", ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("SEXO", Sexo != null ? Sexo.GetDescription() : "", ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("ESTADO CIVIL", EstadoCivil != null ? EstadoCivil.GetDescription() : "", ""));
                listTuples[0].Tuples.Add(new Tuple<string, string, string>("PROFISSÃO DO CLIENTE",
                    Profissao != null ? Profissao.Nome.ToUpper() : "", ""));
            }

            // These bank, folder, deceased and income lines are added in both branches.
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("CLIENTE DESDE", ClienteDesde.HasValue ? ClienteDesde.Value.ToShortDateString() : "", ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("PASTA", string.IsNullOrWhiteSpace(Pasta) ? "" : Pasta.ToUpper(), ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("BANCO", Banco == null ? "" : Banco.Nome.ToUpper(), ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("AGÊNCIA", string.IsNullOrWhiteSpace(Agencia) ? "" : Agencia.ToUpper(), ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("TIPO DE CONTA", string.IsNullOrWhiteSpace(TipoConta) ? "" : TipoConta.ToUpper(), ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("NÚMERO DA CONTA", string.IsNullOrWhiteSpace(Conta) ? "" : Conta.ToUpper(), ""));
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("FALECIDO", Falecido ? "SIM" : "NÃO", ""));
            // Income is formatted as Brazilian currency regardless of the current culture, and
            // false disables user overrides, so 1500.5 reads like "R$ 1.500,50". The dates above
            // still use the current culture's short date format.
            listTuples[0].Tuples.Add(new Tuple<string, string, string>("RENDA MENSAL", RendaMensal.ToString("C", new CultureInfo("pt-BR", false)), ""));

            // Group headers end with "$", and so do item headers. Item headers are indented by
            // three spaces and their fields by six.
            var telefoneTuples = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("TELEFONES$", "", "")
            };

            if (Telefones != null && Telefones.Count > 0)
            {
                foreach (var telefone in Telefones)
                {
                    // The shown number is IndexOf plus one, so the first phone is TELEFONE 1. If
                    // the same item appears twice in the collection, both copies get the number of
                    // its first position.
                    telefoneTuples.Add(new Tuple<string, string, string>($"   TELEFONE {Telefones.IndexOf(telefone) + 1}$", "", ""));
                    telefoneTuples.Add(new Tuple<string, string, string>($"      TIPO", telefone.Tipo != null ? telefone.Tipo.GetDescription() : "", ""));
                    telefoneTuples.Add(new Tuple<string, string, string>($"      PREFIXO", string.IsNullOrWhiteSpace(telefone.Prefixo) ? "" : telefone.Prefixo.ToUpper(), ""));
                    telefoneTuples.Add(new Tuple<string, string, string>($"      NÚMERO", string.IsNullOrWhiteSpace(telefone.Numero) ? "" : telefone.Numero, ""));
                    // Ordem is nullable, and an unset order logs an empty string instead of a
                    // number.
                    telefoneTuples.Add(new Tuple<string, string, string>($"      ORDEM", !telefone.Ordem.HasValue ? "" : telefone.Ordem.ToString(), ""));
                }
            }
            // The phone group is added even when there are no phones, and then holds only its
            // header tuple.
            listTuples.Add(new TupleList { Tuples = telefoneTuples });

            var emailTuples = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("EMAILS$", "", "")
            };
            // Emails follow the same header-then-fields pattern as phones, with only the address
            // and the order for each entry.
            if (Emails != null && Emails.Count > 0)
            {
                foreach (var email in Emails)
                {
                    emailTuples.Add(new Tuple<string, string, string>($"   EMAIL {Emails.IndexOf(email) + 1}$", "", ""));
                    emailTuples.Add(new Tuple<string, string, string>($"      ENDEREÇO DE EMAIL", string.IsNullOrWhiteSpace(email.Email) ? "" : email.Email, ""));
                    emailTuples.Add(new Tuple<string, string, string>($"      ORDEM", !email.Ordem.HasValue ? "" : email.Ordem.ToString(), ""));
                }
            }
            listTuples.Add(new TupleList { Tuples = emailTuples });

            var enderecoTuples = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("ENDEREÇOS$", "", "")
            };
            if (Enderecos != null && Enderecos.Count > 0)
            {
                foreach (var endereco in Enderecos)
                {
                    // Address entries list street, number, complement, district, city, state,
                    // postal code and order, always in that sequence.
                    enderecoTuples.Add(new Tuple<string, string, string>($"   ENDEREÇO {Enderecos.IndexOf(endereco) + 1}$", "", ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      LOGRADOURO", string.IsNullOrWhiteSpace(endereco.Endereco) ? "" : endereco.Endereco, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      NÚMERO", string.IsNullOrWhiteSpace(endereco.Numero) ? "" : endereco.Numero, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      COMPLEMENTO", string.IsNullOrWhiteSpace(endereco.Complemento) ? "" : endereco.Complemento, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      BAIRRO", string.IsNullOrWhiteSpace(endereco.Bairro) ? "" : endereco.Bairro, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      CIDADE", string.IsNullOrWhiteSpace(endereco.Cidade) ? "" : endereco.Cidade, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      ESTADO", string.IsNullOrWhiteSpace(endereco.Estado) ? "" : endereco.Estado, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      CEP", string.IsNullOrWhiteSpace(endereco.Cep) ? "" : endereco.Cep, ""));
                    enderecoTuples.Add(new Tuple<string, string, string>($"      ORDEM", !endereco.Ordem.HasValue ? "" : endereco.Ordem.ToString(), ""));
                }
            }
            listTuples.Add(new TupleList { Tuples = enderecoTuples });

            var contatoTuples = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("CONTATOS$", "", "")
            };
            if (Contatos != null && Contatos.Count > 0)
            {
                foreach (var contato in Contatos)
                {
                    // Each contact entry logs bank, phone and email data. The phone type comes
                    // from Tipo and the number from Telefone.
                    contatoTuples.Add(new Tuple<string, string, string>($"   CONTATO {Contatos.IndexOf(contato) + 1}$", "", ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      DOCUMENTO", string.IsNullOrWhiteSpace(contato.Documento) ? "" : contato.Documento, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      NASCIMENTO", contato.Nascimento.HasValue ? contato.Nascimento.Value.ToShortDateString() : "", ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      PARENTESCO", contato.Parentesco != null ? contato.Parentesco.GetDescription() : "", ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      BANCO", string.IsNullOrWhiteSpace(contato.Banco) ? "" : contato.Banco, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      AGÊNCIA", string.IsNullOrWhiteSpace(contato.Agencia) ? "" : contato.Agencia, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      CONTA", string.IsNullOrWhiteSpace(contato.Conta) ? "" : contato.Conta, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      TIPO DO TELEFONE", contato.Tipo != null ? contato.Tipo.GetDescription() : "", ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      PREFIXO", string.IsNullOrWhiteSpace(contato.Prefixo) ? "" : contato.Prefixo, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      NÚMERO", string.IsNullOrWhiteSpace(contato.Telefone) ? "" : contato.Telefone, ""));
                    contatoTuples.Add(new Tuple<string, string, string>($"      EMAIL", string.IsNullOrWhiteSpace(contato.Email) ? "" : contato.Email, ""));
                }
            }
            listTuples.Add(new TupleList { Tuples = contatoTuples });

            var vinculoTupleCliente = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("VÍNCULOS$", "", "")
            };

            // A null Vinculos is set to an empty collection, so calling Log changes the object it
            // describes.
            if (Vinculos == null)
                Vinculos = new ObservableCollection<ClienteVinculo>();

            if (Vinculos != null && Vinculos.Count > 0)
            {
                foreach (var vinculo in Vinculos)
                {
                    vinculoTupleCliente.Add(new Tuple<string, string, string>($"   VÍNCULO {Vinculos.IndexOf(vinculo) + 1}$", "", ""));
                    // Each link stores two clients. When Cliente1 is not this client, Cliente1 is
                    // named as the other party; otherwise Cliente2 is. For example, with this Id
                    // 7, Cliente1.Id 7 and Cliente2 being client 9, the entry shows client 9's
                    // name.
                    vinculoTupleCliente.Add(new Tuple<string, string, string>("      COM CLIENTE", vinculo.Cliente1.Id != Id ? vinculo.Cliente1.Nome : vinculo.Cliente2.Nome, ""));
                    // The relationship is read from this client's side. When this client is
                    // Cliente1 the stored Parentesco is used as it is; otherwise ParentescoInverso
                    // gives the reverse relationship.
                    vinculoTupleCliente.Add(new Tuple<string, string, string>("      PARENTESCO", vinculo.Cliente1.Id == Id ? vinculo.Parentesco.GetDescription() : vinculo.Parentesco.ParentescoInverso().GetDescription(), ""));
                }
            }
            listTuples.Add(new TupleList { Tuples = vinculoTupleCliente });

            // The caller gets exactly six groups, with the client's own data at index 0.
            return listTuples;
        }
    }
}
