/*
 * Holds one user's personal, contact, bank, address and access data on top of an address base, and
 * normalises most text when it is read rather than when it is stored. Validate walks every field
 * and collects key/message pairs for each rule that fails. ValidationEvent hands Validate out as a
 * delegate. ToUserSso copies the normalised values into a single-sign-on payload. Log flattens the
 * same values into label/value rows, where empty fields show as blank strings.
 */
using Gestor.Model.API;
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
using System.Text.RegularExpressions;

namespace Gestor.Model.Domain.Seguros
{
    public class Usuario : EnderecoBase, IDomain
    {
        #region Fields

        /// <summary>
        /// Backing fields keep the raw assigned text; trimming and case changes happen only in the
        /// getters, so what is read back can differ from what was assigned.
        /// </summary>
        private string _nome;
        private string _prefixo;
        private string _telefone;
        private string _prefixo2;
        private string _telefone2;
        private string _email;
        private string _documento;
        private string _identidade;
        private string _estadoEmissor;
        private string _agencia;
        private string _conta;
        private string _login;
        /// <summary>
        /// The day and dashboard flags stay null until a setter runs; only an explicit assignment
        /// of null is turned into true.
        /// </summary>
        private bool? _segunda;
        private bool? _terca;
        private bool? _quarta;
        private bool? _quinta;
        private bool? _sexta;
        private bool? _sabado;
        private bool? _domingo;
        private bool? _dashboard;
        private TipoTelaInicial? _telaInicial;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Copied as-is into the IdEmpresa of the object built by ToUserSso.
        /// </summary>
        public long IdEmpresa { get; set; }

        [Log]
        public TipoTelaInicial? TelaInicial
        {
            // The getter never returns null: an unset or null value reads back as
            // default(TipoTelaInicial), which is the enum member with value 0.
            get { return _telaInicial ?? default(TipoTelaInicial); }
            set { _telaInicial = value ?? default(TipoTelaInicial); }
        }

        [Log(true), Name]
        public string Nome
        {
            // Read back trimmed, so a name of only spaces reads as an empty string and Validate
            // reports it as missing; the 50-character limit is measured after trimming.
            get { return _nome?.Trim(); }
            set { _nome = value; }
        }

        public bool Selecionado { get; set; }

        [Log, Description("DATA DE NASCIMENTO")]
        public DateTime? Nascimento { get; set; }

        [Log]
        public Sexo Sexo { get; set; }

        [Log]
        public string Login
        {
            // Upper-cased but not trimmed, so leading or trailing spaces survive and then fail the
            // login pattern in Validate.
            get { return _login?.ToUpper(); }
            set { _login = value; }
        }

        public string Senha { get; set; }

        [Log, Description("TIPO DO TELEFONE 1")]
        public TipoTelefone? TipoTelefone { get; set; }

        [Log, Description("PREFIXO TELEFONE 1")]
        public string Prefixo
        {
            // Prefix and number are upper-cased and trimmed on read; ToUserSso builds its phone
            // from these read values.
            get { return _prefixo?.ToUpper().Trim(); }
            set { _prefixo = value; }
        }

        [Log, Description("TELEFONE 1")]
        public string Telefone
        {
            get { return _telefone?.ToUpper().Trim(); }
            set { _telefone = value; }
        }

        [Log, Description("TIPO DO TELEFONE 2")]
        public TipoTelefone? TipoTelefone2 { get; set; }

        [Log, Description("PREFIXO TELEFONE 2")]
        public string Prefixo2
        {
            get { return _prefixo2?.ToUpper().Trim(); }
            set { _prefixo2 = value; }
        }

        [Log, Description("TELEFONE 2")]
        public string Telefone2
        {
            get { return _telefone2?.ToUpper().Trim(); }
            set { _telefone2 = value; }
        }

        [Log]
        public string Email
        {
            // Email is lower-cased and trimmed, unlike the other text fields, which are
            // upper-cased.
            get { return _email?.ToLower().Trim(); }
            set { _email = value; }
        }

        [Log]
        public string Documento
        {
            get { return _documento?.ToUpper().Trim(); }
            set { _documento = value; }
        }

        [Log]
        public string Identidade
        {
            get { return _identidade?.ToUpper().Trim(); }
            set { _identidade = value; }
        }

        [Log, Description("ESTADO EMISSOR")]
        public string EstadoEmissor
        {
            get { return _estadoEmissor?.ToUpper().Trim(); }
            set { _estadoEmissor = value; }
        }

        [Log, Description("DATA DE EXPEDIÇÃO")]
        public DateTime? Expedicao { get; set; }

        [Log]
        public Banco Banco { get; set; }

        [Log, Description("AGÊNCIA")]
        public string Agencia
        {
            get { return _agencia?.ToUpper().Trim(); }
            set { _agencia = value; }
        }

        [Log]
        public string Conta
        {
            get { return _conta?.ToUpper().Trim(); }
            set { _conta = value; }
        }

        [Log, Description("ACESSO AO MOBILE")]
        public bool Mobile { get; set; }

        [Log, Description("ACESSO AOS RESULTADOS MOBILE")]
        public bool Resultados { get; set; }

        public bool Rensaro { get; set; }

        public bool Excluido { get; set; }

        [Log, Description("PERMISSÃO ACESSO RENSARO")]
        public long? PermissaoRensaro { get; set; }

        [Log]
        public bool Administrador { get; set; }

        [Description("INÍCIO DO ACESSO")]
        public DateTime? InicioAcesso { get; set; }

        [Description("FIM DO ACESSO")]
        public DateTime? FimAcesso { get; set; }

        [Log, Description("ACESSO ÀS SEGUNDAS-FEIRAS")]
        public bool? Segunda
        {
            get { return _segunda; }
            // Assigning null grants access (stores true), while a user whose flag was never set
            // still reads as null; the same rule applies to each weekday and to Dashboard.
            set { _segunda = value ?? true; }
        }

        [Log, Description("ACESSO ÀS TERÇAS-FEIRAS")]
        public bool? Terca
        {
            get { return _terca; }
            set { _terca = value ?? true; }
        }

        [Log, Description("ACESSO ÁS QUARTAS-FEIRAS")]
        public bool? Quarta
        {
            get { return _quarta; }
            set { _quarta = value ?? true; }
        }

        [Log, Description("ACESSO ÁS QUINTAS-FEIRAS")]
        public bool? Quinta
        {
            get { return _quinta; }
            set { _quinta = value ?? true; }
        }

        [Log, Description("ACESSO ÁS SEXTAS-FEIRAS")]
        public bool? Sexta
        {
            get { return _sexta; }
            set { _sexta = value ?? true; }
        }

        [Log, Description("ACESSO AOS SÁBADOS")]
        public bool? Sabado
        {
            get { return _sabado; }
            set { _sabado = value ?? true; }
        }

        [Log, Description("ACESSO AOS DOMINGOS")]
        public bool? Domingo
        {
            get { return _domingo; }
            set { _domingo = value ?? true; }
        }

        [Log]
        public string Cargo { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string SenhaAnterior { get; set; } = string.Empty;

        public string Visita { get; set; }

        [Log, Description("FILTRO INICIAL")]
        public TipoFiltroCliente? FiltroInicial { get; set; }

        [Log, Description("ACESSO AO DASHBOARD")]
        public bool? Dashboard
        {
            get { return _dashboard; }
            set { _dashboard = value ?? true; }
        }

        [Log, Description("PERMISSÃO ADMINISTRADOR CENTRAL SEGURADO")]
        public bool AdministradorCentralSegurado { get; set; }

        public string SsoId { get; set; }
        public string TokenSso { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        /// JsonIgnore keeps this delegate property out of Json.NET serialisation; each read returns
        /// a new delegate bound to this instance's Validate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }

        /// <summary>
        /// Builds the payload from the normalising getters, so Name is trimmed, Username
        /// upper-cased and Email lower-cased. Id comes from the ssoId argument rather than from the
        /// SsoId property, and IsDeleted is always false. Phone is filled only when both Prefixo
        /// and Telefone are non-empty; otherwise it is an empty string.
        /// </summary>
        public UserSso ToUserSso(string serial, string documentoEmpresa, string ssoId = null) => new UserSso
        {
            Id = ssoId,
            Name = Nome,
            Username = Login,
            Password = Senha,
            Serial = serial,
            CustomerDocument = documentoEmpresa,
            IdEmpresa = IdEmpresa,
            Document = Documento,
            IsDeleted = false,
            Email = Email ?? string.Empty,
            Phone = (string.IsNullOrEmpty(Prefixo) || string.IsNullOrEmpty(Telefone) ? string.Empty : $"{ValidationHelper.Clear(Prefixo)}{ValidationHelper.Clear(Telefone)}")
        };

        /// <summary>
        /// Runs every check in sequence and returns all failures together rather than stopping at
        /// the first one. Each failure appends a key and a message to the list started by
        /// ValidationHelper.AddValue(); most keys are nameof the property, and a few use a
        /// "Property|LABEL" form.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            // Accepts dates from 1753-01-01 up to 9999-12-31 at midnight. Because the upper bound
            // carries no time, a value such as 9999-12-31 10:00 compares greater and is rejected.
            if (Expedicao.HasValue && (DateTime.Compare(Expedicao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Expedicao.Value, new DateTime(9999, 12, 31)) > 0))
            {
                result.AddValue(nameof(Expedicao), string.Format(Messages.DataInvalida), true);
            }
            if (Nascimento.HasValue && (DateTime.Compare(Nascimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Nascimento.Value, new DateTime(9999, 12, 31)) > 0))
            {
                result.AddValue(nameof(Nascimento), string.Format(Messages.DataInvalida), true);
            }
            // Only the time of day is compared and the dates are ignored. For example, a start of
            // 18:00 on any day and an end of 08:00 on any later day still fails, because 18:00 >
            // 08:00.
            if (InicioAcesso.HasValue && FimAcesso.HasValue && InicioAcesso.Value.TimeOfDay > FimAcesso.Value.TimeOfDay)
            {
                result.AddValue("FimAcesso|FIM DO ACESSO", string.Format("O HORÁRIO DO FIM DO ACESSO NÃO PODE SER ANTERIOR AO HORÁRIO DO INICIO DO ACESSO"), true);
            }

            if (string.IsNullOrEmpty(Nome))
            {
                result.AddValue(nameof(Nome), Messages.Obrigatorio, true);
            }
            else if (Nome.Length > 50)
            {
                result.AddValue(nameof(Nome), string.Format(Messages.MaiorQueLimite, 50), true);
            }

            // The format check runs only when Documento is filled; a missing document is reported
            // by the unconditional check near the end.
            if (!string.IsNullOrEmpty(Documento) && !ValidationHelper.ValidacaoDocumento(Documento))
            {
                result.AddValue(nameof(Documento), Messages.Invalido, true);
            }
            if (string.IsNullOrEmpty(Login))
            {
                result.AddValue(nameof(Login), Messages.Obrigatorio, true);
            }
            else if (Login.Length > 30)
            {
                result.AddValue(nameof(Login), string.Format(Messages.MaiorQueLimite, 30), true);
            }
            // The pattern needs a letter or digit at both ends, allows letters, digits, spaces and
            // dots in between, and forbids two spaces in a row. For example, "USUARIO 02" and "A"
            // pass, "USUARIO  02" and " USUARIO" fail. The pattern allows up to 51 characters, so
            // the 30-character limit above is the tighter bound.
            if (!string.IsNullOrEmpty(Login) && !Regex.IsMatch(Login, @"^(?!.* {2})[a-zA-Z0-9](?:[a-zA-Z0-9 .]{0,49}[a-zA-Z0-9])?$"))
            {
                result.AddValue("Login|USUARIO", "USUARIO INVALIDO,\nUSUARIO SOMENTE DEVE CONTER LETRAS E NUMEROS,\nNÃO DEVE CONTER MAIS DE UM ESPAÇO,\nNÃO DEVE TER ESPAÇO NO INICIO E NO FIM.\nEXEMPLO VALIDO:\nUSUARIO01 OU USUARIO 02 OU USUARIO.03", true);
            }
            if (string.IsNullOrEmpty(Senha))
            {
                result.AddValue(nameof(Senha), Messages.Obrigatorio, true);
            }
            if (string.IsNullOrEmpty(Email))
            {
                result.AddValue(nameof(Email), Messages.Obrigatorio, true);
            }
            if (!string.IsNullOrEmpty(EstadoEmissor) && !ValidationHelper.ValidacaoEstado(EstadoEmissor))
            {
                result.AddValue(nameof(EstadoEmissor), Messages.Invalido, true);
            }
            // Both dates are passed to ValidationHelper.ValidacaoDataPassada only when they have a
            // value; a date outside the range checked above can fail both rules and collect two
            // messages.
            if (Expedicao.HasValue && !ValidationHelper.ValidacaoDataPassada(Expedicao))
            {
                result.AddValue(nameof(Expedicao), Messages.Invalido, true);
            }
            if (Nascimento.HasValue && !ValidationHelper.ValidacaoDataPassada(Nascimento))
            {
                result.AddValue(nameof(Nascimento), Messages.Invalido, true);
            }
            // The address fields come from the base class; each is checked for format or length
            // only when it is filled.
            if (!string.IsNullOrEmpty(Cep) && !ValidationHelper.ValidacaoCep(Cep))
            {
                result.AddValue(nameof(Cep), Messages.Invalido, true);
            }
            if (!string.IsNullOrEmpty(Endereco) && Endereco.Length > 60)
            {
                result.AddValue(nameof(Endereco), string.Format(Messages.MaiorQueLimite, 60), true);
            }
            if (!string.IsNullOrEmpty(Numero) && Numero.Length > 5)
            {
                result.AddValue(nameof(Numero), string.Format(Messages.MaiorQueLimite, 5), true);
            }
            if (!string.IsNullOrEmpty(Bairro) && Bairro.Length > 60)
            {
                result.AddValue(nameof(Bairro), string.Format(Messages.MaiorQueLimite, 60), true);
            }
            if (!string.IsNullOrEmpty(Cidade) && Cidade.Length > 30)
            {
                result.AddValue(nameof(Cidade), string.Format(Messages.MaiorQueLimite, 30), true);
            }
            if (!string.IsNullOrEmpty(Estado) && !ValidationHelper.ValidacaoEstado(Estado))
            {
                result.AddValue(nameof(Estado), Messages.Invalido, true);
            }
            // The address is all-or-nothing: filling any one of the seven fields makes six of them
            // required, and Complemento stays optional even though it also triggers the rule. For
            // example, if only Complemento = "APTO 3" is set, Cep, Endereco, Numero, Bairro,
            // Cidade and Estado are each reported as Obrigatorio.
            if (!string.IsNullOrEmpty(Cep) || !string.IsNullOrEmpty(Numero) || !string.IsNullOrEmpty(Complemento) || !string.IsNullOrEmpty(Endereco) || !string.IsNullOrEmpty(Bairro) || !string.IsNullOrEmpty(Cidade) || !string.IsNullOrEmpty(Estado))
            {
                if (string.IsNullOrEmpty(Cep))
                {
                    result.AddValue(nameof(Cep), Messages.Obrigatorio, true);
                }
                if (string.IsNullOrEmpty(Endereco))
                {
                    result.AddValue(nameof(Endereco), Messages.Obrigatorio, true);
                }
                if (string.IsNullOrEmpty(Numero))
                {
                    result.AddValue(nameof(Numero), Messages.Obrigatorio, true);
                }
                if (string.IsNullOrEmpty(Bairro))
                {
                    result.AddValue(nameof(Bairro), Messages.Obrigatorio, true);
                }
                if (string.IsNullOrEmpty(Cidade))
                {
                    result.AddValue(nameof(Cidade), Messages.Obrigatorio, true);
                }
                if (string.IsNullOrEmpty(Estado))
                {
                    result.AddValue(nameof(Estado), Messages.Obrigatorio, true);
                }
            }
            // A central-insured-administrator user must also supply document, phone prefix, phone
            // number and email; the phone pair is what ToUserSso needs to fill its Phone value.
            if (AdministradorCentralSegurado && string.IsNullOrEmpty(Documento))
            {
                result.AddValue(nameof(Documento), Messages.Obrigatorio, true);
            }
            if (AdministradorCentralSegurado && string.IsNullOrEmpty(Prefixo))
            {
                result.AddValue(nameof(Prefixo), Messages.Obrigatorio, true);
            }
            if (AdministradorCentralSegurado && string.IsNullOrEmpty(Telefone))
            {
                result.AddValue(nameof(Telefone), Messages.Obrigatorio, true);
            }
            if (AdministradorCentralSegurado && string.IsNullOrEmpty(Email))
            {
                result.AddValue(nameof(Email), Messages.Obrigatorio, true);
            }
            // Equal start and end times mark both fields as invalid. For example, 08:00 to 08:00
            // gives two entries, one for InicioAcesso and one for FimAcesso.
            if (InicioAcesso.HasValue && FimAcesso.HasValue && (FimAcesso.Value.TimeOfDay) == (InicioAcesso.Value.TimeOfDay))
            {
                result.AddValue(nameof(InicioAcesso), Messages.Invalido, true);
                result.AddValue(nameof(FimAcesso), Messages.Invalido, true);
            }
            // Documento is required for every user, whatever the value of
            // AdministradorCentralSegurado.
            if (Documento is null || string.IsNullOrEmpty(Documento))
            {
                result.AddValue(nameof(Documento), Messages.Obrigatorio, true);
            }
            return result;
        }

        /// <summary>
        /// Returns one TupleList holding one row per field, in display order. Each row has a label,
        /// a value read through the normalising getters, and an empty third item. Null or
        /// whitespace values become "", booleans become "SIM" or "NÃO", and dates and times use the
        /// current culture's short format. Senha, the weekday flags and Administrador are not
        /// listed.
        /// </summary>
        public List<TupleList> Log() => new List<TupleList>
        {
            new TupleList
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>
                {
                    new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                    new Tuple<string, string, string>("CPF/CNPJ", string.IsNullOrWhiteSpace(Documento) ? "" : Documento, ""),
                    new Tuple<string, string, string>("USUÁRIO", string.IsNullOrWhiteSpace(Login) ? "" : Login, ""),
                    new Tuple<string, string, string>("IDENTIDADE", string.IsNullOrWhiteSpace(Identidade) ? "" : Identidade, ""),
                    new Tuple<string, string, string>("ESTADO EMISSOR", string.IsNullOrWhiteSpace(EstadoEmissor) ? "" : EstadoEmissor, ""),
                    new Tuple<string, string, string>("DATA DE EXPEDIÇÃO", Expedicao != null ? Expedicao?.ToShortDateString() : "", ""),
                    new Tuple<string, string, string>("SEXO", Sexo.GetDescription(), ""),
                    new Tuple<string, string, string>("DATA DE NASCIMENTO", Nascimento != null ? Nascimento?.ToShortDateString() : "", ""),
                    new Tuple<string, string, string>("BANCO", Banco == null ? "" : Banco?.Nome, ""),
                    new Tuple<string, string, string>("AGÊNCIA", string.IsNullOrWhiteSpace(Agencia) ? "" : Agencia, ""),
                    new Tuple<string, string, string>("CONTA", string.IsNullOrWhiteSpace(Conta) ? "" : Conta, ""),
                    new Tuple<string, string, string>("ENDEREÇO", string.IsNullOrWhiteSpace(Endereco) ? "" : Endereco, ""),
                    new Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(Numero) ? "" : Numero, ""),
                    new Tuple<string, string, string>("COMPLEMENTO", string.IsNullOrWhiteSpace(Complemento) ? "" : Complemento, ""),
                    new Tuple<string, string, string>("BAIRRO", string.IsNullOrWhiteSpace(Bairro) ? "" : Bairro, ""),
                    new Tuple<string, string, string>("CIDADE", string.IsNullOrWhiteSpace(Cidade) ? "" : Cidade, ""),
                    new Tuple<string, string, string>("ESTADO", string.IsNullOrWhiteSpace(Estado) ? "" : Estado, ""),
                    new Tuple<string, string, string>("CEP", string.IsNullOrWhiteSpace(Cep) ? "" : Cep, ""),
                    new Tuple<string, string, string>("TIPO TELEFONE", TipoTelefone == null ? "" : TipoTelefone.GetDescription(), ""),
                    new Tuple<string, string, string>("PRIMEIRO PREFIXO", string.IsNullOrWhiteSpace(Prefixo) ? "" : Prefixo, ""),
                    new Tuple<string, string, string>("PRIMEIRO TELEFONE", string.IsNullOrWhiteSpace(Telefone) ? "" : Telefone, ""),
                    new Tuple<string, string, string>("TIPO TELEFONE", TipoTelefone2 == null ? "" : TipoTelefone2.GetDescription(), ""),
                    new Tuple<string, string, string>("SEGUNDO PREFIXO", string.IsNullOrWhiteSpace(Prefixo2) ? "" : Prefixo2, ""),
                    new Tuple<string, string, string>("SEGUNDO TELEFONE", string.IsNullOrWhiteSpace(Telefone2) ? "" : Telefone2, ""),
                    new Tuple<string, string, string>("EMAIL", string.IsNullOrWhiteSpace(Email) ? "" : Email, ""),
                    new Tuple<string, string, string>("ACESSO MOBILE", Mobile ? "SIM" : "NÃO", ""),
                    new Tuple<string, string, string>("ACESSO RESULTADOS", Resultados ? "SIM" : "NÃO", ""),
                    new Tuple<string, string, string>("ACESSO INDIVIDUAL RENSARO", Rensaro ? "SIM" : "NÃO", ""),
                    new Tuple<string, string, string>("INÍCIO DO ACESSO", InicioAcesso != null ? InicioAcesso?.ToShortTimeString() : "", ""),
                    new Tuple<string, string, string>("FIM DO ACESSO", FimAcesso != null ? FimAcesso?.ToShortTimeString() : "", ""),
                    new Tuple<string, string, string>("ADMINISTRADOR CENTRAL SEGURADO", AdministradorCentralSegurado ? "SIM" : "NÃO", "")
                }
            }
        };

        #endregion Methods
    }
}
