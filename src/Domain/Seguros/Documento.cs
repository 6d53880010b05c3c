/*
 * Models one insurance proposal, policy or endorsement record with its amounts, dates, payment
 * data and related parties, and can check it, copy it and list it for display. Validate gathers
 * every broken rule as a key/message pair, with keys read as "Property|LABEL", and hands the
 * amount rules to ObrigarValores. ValidateEndossar is a narrower check that focuses on Proposta,
 * Apolice and Emissao. Log flattens the record into label/value rows. Most string properties keep
 * the raw value and return it upper-cased on read (some also trimmed), so length checks, the log
 * and DeepCopy all see that normalized text. Validate(bool, bool) sets two private flags that stay
 * in place, so later calls to Validate() and ValidateEndossar reuse whatever flags the last call
 * left.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Rensaro;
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
    public class Documento : DomainBase, IDomain
    {
        private bool _selecionado;

        /// <summary>
        /// Exposes the parameterless Validate as a delegate. Because it is JSON-ignored,
        /// serialization and DeepCopy neither write it nor need it. When it runs, it uses whatever
        /// _isEndosso and _vencimentoParcela the last Validate(bool, bool) call set.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public bool Selecionado
        {
            get
            {
                return _selecionado;
            }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same value twice in
                // a row notifies once.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a change made through
        /// Selecionado raises the event with "Selecionado".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public bool ProtocoloTelefone { get; set; }
        public bool ProtocoloEmail { get; set; }
        public bool ProtocoloEndereco { get; set; }
        public bool ProtocoloParcela { get; set; }
        public bool ProtocoloVendedor { get; set; }
        /// <summary>
        /// Must be non-null before Validate runs, because Validate calls Controle.Validate()
        /// without a null check and ObrigarValores reads Controle.Ramo directly. Log reaches
        /// Controle only through null-conditional access.
        /// </summary>
        public Controle Controle { get; set; }

        [Log(true)]
        [Description("NEGÓCIO CORRETORA")]
        public NegocioCorretora? NegocioCorretora { get; set; }
        public DateTime? DataCriacao { get; set; }


        [Log(true)]
        [Description("DATA DE CONTROLE")]
        public DateTime? DataControle { get; set; }
        public int Ordem { get; set; }
        /// <summary>
        /// Splits the validation rules. Zero takes the Apolice rules and the TipoRecebimento amount
        /// rules. Any positive value takes the endorsement-number and TipoEndosso rules. A negative
        /// value takes neither set.
        /// </summary>
        public int Tipo { get; set; }

        [Log(true)]
        [Description("STATUS INTERNO")]
        public Status Status { get; set; }
        public string ObsProtocolo { get; set; }

        private string _proposta;
        [Log(true)]
        public string Proposta
        {
            get
            {
                // The raw value is kept as set, and each read returns it upper-cased, with null
                // staying null. Validate's 50-character limit therefore measures the upper-cased
                // text.
                return _proposta?.ToUpper();
            }
            set
            {
                _proposta = value;
            }
        }

        private string _propostaEndosso;
        [Log(true)]
        [Description("PROPOSTA DE ENDOSSO")]
        public string PropostaEndosso
        {
            get
            {
                // Upper-cased on read like Proposta. Validate limits it to 50 characters for every
                // Tipo, and to 30 when Tipo is positive.
                return _propostaEndosso?.ToUpper();
            }
            set
            {
                _propostaEndosso = value;
            }
        }

        [Log(false)]
        public Usuario UsuarioCriacao { get; set; }

        private string _apoliceAnterior;
        [Log(true)]
        [Description("APÓLICE ANTERIOR")]
        public string ApoliceAnterior
        {
            get
            {
                return _apoliceAnterior?.ToUpper();
            }
            set
            {
                _apoliceAnterior = value;
            }
        }

        private string _apolice;

        [Log(true)]
        [Description("APÓLICE")]
        public string Apolice
        {
            get
            {
                // Only the Tipo zero branch of Validate checks this against Emissao and against
                // its 50-character limit. ValidateEndossar checks the Apolice/Emissao pairing
                // again, whatever the Tipo.
                return _apolice?.ToUpper();
            }
            set
            {
                _apolice = value;
            }
        }

        private string _endosso;

        [Log(true)]
        public string Endosso
        {
            get
            {
                return _endosso?.ToUpper();
            }
            set
            {
                _endosso = value;
            }
        }

        [Log(true)]
        [Description("TIPO DO ENDOSSO")]
        public TipoEndosso? TipoEndosso { get; set; }

        /// <summary>
        /// Held as a plain percentage number: Log divides it by 100 before percent formatting, so
        /// 15 is shown as 15 percent. ObrigarValores requires it to be strictly above zero.
        /// </summary>
        [Log(true)]
        [Description("COMISSÃO")]
        public decimal Comissao { get; set; }


        [Log(true)]
        [Description("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }


        [Log(true)]
        [Description("PRÊMIO ADICIONAL")]
        public decimal PremioAdicional { get; set; }


        [Log(true)]
        [Description("CUSTO DE EMISSÃO")]
        public decimal Custo { get; set; }


        [Log(true)]
        [Description("IOF")]
        public decimal Iof { get; set; }


        [Log(true)]
        [Description("DIFERENÇA")]
        public decimal Diferenca { get; set; }


        [Log(true)]
        [Description("PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }


        /// <summary>
        /// Stored as a decimal but treated as a whole count. ObrigarValores and Log truncate it
        /// with decimal.ToInt32, and Validate flags anything above 1000.
        /// </summary>
        [Log(true)]
        [Description("QUANTIDADE DE PARCELAS")]
        public decimal NumeroParcelas { get; set; }


        [Log(true)]
        public string Observacao { get; set; }

        private string _pasta;

        [Log(true)]
        public string Pasta
        {
            get
            {
                return _pasta?.ToUpper();
            }
            set
            {
                _pasta = value;
            }
        }

        [Log(true)]
        public Banco Banco { get; set; }

        private string _agencia;

        [Log(true)]
        [Description("AGÊNCIA")]
        public string Agencia
        {
            get
            {
                // Also trimmed on read, so leading or trailing spaces never count toward the
                // 10-character limit in Validate.
                return _agencia?.ToUpper().Trim();
            }
            set
            {
                _agencia = value;
            }
        }

        private string _conta;

        [Log(true)]
        public string Conta
        {
            get
            {
                // Trimmed and upper-cased on read. Validate's 15-character limit applies to the
                // trimmed text.
                return _conta?.ToUpper().Trim();
            }
            set
            {
                _conta = value;
            }
        }

        [Log(true)]
        [Description("TIPO RECEBIMENTO")]
        public TipoRecebimento? TipoRecebimento { get; set; }

        [Log(false)]
        public Negocio? Negocio { get; set; }

        [Log(true)]
        [Description("SITUAÇÃO")]
        public TipoSeguro Situacao { get; set; }

        [Log(false)]
        public TipoSeguro? SituacaoAnterior { get; set; }

        [Log(true)]
        [Description("ADICIONAL DE COMISSÃO")]
        public bool AdicionalComiss { get; set; }
        public bool Excluido { get; set; }
        public bool AssinadaSiggner { get; set; }


        [Log(true)]
        public bool PropostaAssinada { get; set; }
        public StatusAssinatura StatusAssinatura { get; set; }


        [Log(true)]
        [Description("APÓLICE CONFERIDA")]
        public bool ApoliceConferida { get; set; }
        public bool FinalVigencia { get; set; }


        [Log(true)]
        public BandeiraCartao? Bandeira { get; set; }

        private string _numeroCartao;

        [Log(true)]
        [Description("NÚMERO CARTÃO")]
        public string NumeroCartao
        {
            get
            {
                // Trimmed on read before the 20-character check in Validate. Log shows the number
                // in full.
                return _numeroCartao?.ToUpper().Trim();
            }
            set
            {
                _numeroCartao = value;
            }
        }

        private string _vencimentoCartao;

        [Log(true)]
        [Description("VENCIMENTO CARTÃO")]
        public string VencimentoCartao
        {
            get
            {
                // Trimmed on read and limited to 5 characters. In Log, a value made only of
                // slashes and spaces is shown as blank.
                return _vencimentoCartao?.ToUpper().Trim();
            }
            set
            {
                _vencimentoCartao = value;
            }
        }

        private string _nomeProponente;

        [Log(true)]
        [Description("PROPONENTE")]
        public string NomeProponente
        {
            get
            {
                return _nomeProponente?.ToUpper();
            }
            set
            {
                _nomeProponente = value;
            }
        }


        /// <summary>
        /// Non-nullable, unlike Vigencia2. When never set it holds DateTime.MinValue, which fails
        /// the lower date bound in Validate and makes ObrigarValores skip the month shift.
        /// </summary>
        [Log(true)]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime Vigencia1 { get; set; }


        [Log(true)]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? Vigencia2 { get; set; }


        [Log(true)]
        [Description("EMISSÃO")]
        public DateTime? Emissao { get; set; }


        [Log(true)]
        [Description("TRANSMISSÃO DA PROPOSTA")]
        public DateTime? Remessa { get; set; }


        [Log(true)]
        [Description("ESTIPULANTE 1")]
        public Estipulante Estipulante1 { get; set; }


        [Log(true)]
        [Description("ESTIPULANTE 2")]
        public Estipulante Estipulante2 { get; set; }


        [Log(true)]
        [Description("ESTIPULANTE 3")]
        public Estipulante Estipulante3 { get; set; }


        [Log(true)]
        [Description("ESTIPULANTE 4")]
        public Estipulante Estipulante4 { get; set; }


        [Log(true)]
        [Description("ESTIPULANTE 5")]
        public Estipulante Estipulante5 { get; set; }
        public string Estipulantes { get; set; }

        [Log(false)]
        public Vendedor VendedorPrincipal { get; set; }

        [Log(false)]
        public decimal? PercentualRepasse { get; set; }

        [Log(false)]
        public List<Item> ItensAtivo { get; set; }

        [Log(false)]
        public ObservableCollection<Parcela> Parcelas { get; set; }

        [Log(false)]
        public List<VendedorParcela> Pagamentos { get; set; }

        [Log(false)]
        public List<Vendedor> Vendedores { get; set; }

        [Log(false)]
        public bool Sinistro { get; set; }

        [Log(false)]
        public bool TemEndosso { get; set; }


        [Log(true)]
        [Description("FORMA DE PAGAMENTO")]
        public FormaPagamento? FormaPagamento { get; set; }

        [Log(false)]
        public List<StatusDocumentoAssinado> Assinaturas { get; set; }

        [Log(false)]
        public VinculoDocumento Vinculo { get; set; }

        [Log(false)]
        public List<Calculo> Calculos { get; set; }
        public decimal? ComissaoTotal { get; set; }

        /// <summary>
        /// The private _isEndosso and _vencimentoParcela flags are not public members, so
        /// Json.NET's default settings leave them out and the copy starts with both false.
        /// </summary>
        public Documento DeepCopy()
        {
            // The copy is a JSON round trip through the public getters. It therefore holds the
            // upper-cased and trimmed strings rather than the raw ones, and new list instances.
            // ValidationEvent and any PropertyChanged subscribers are not carried over. Object
            // references are kept on both sides, so parcels and items that point back at this
            // policy point at the copy.
            var settings = new JsonSerializerSettings { PreserveReferencesHandling = PreserveReferencesHandling.Objects };
            return JsonConvert.DeserializeObject<Documento>(JsonConvert.SerializeObject(this, settings), settings);
        }

        /// <summary>
        /// Set only by Validate(bool, bool) and kept afterwards. Validate() and ValidateEndossar
        /// read it to choose the Emissao and Remessa labels and to relax the Proposta requirement.
        /// On a fresh object it is false.
        /// </summary>
        bool _isEndosso { get; set; }
        /// <summary>
        /// When true, ObrigarValores skips both the last-instalment date check and its own
        /// instalment-count limit. Like _isEndosso, it keeps its value between calls.
        /// </summary>
        bool _vencimentoParcela { get; set; }
        

        /// <summary>
        /// Stores both flags first, then runs the shared rule set, so the flags shape this run and
        /// any later parameterless call.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate(bool isEndosso, bool vencimentoParcela)
        {
            _isEndosso = isEndosso;
            _vencimentoParcela = vencimentoParcela;

            return this.Validate();
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            // Starts from an empty list and adds Controle's own errors before this record's, so
            // Controle entries come first in the result.
            var erros = ValidationHelper.AddValue();
            erros.AddRange(Controle.Validate());

            if (NegocioCorretora == null)
            {
                ValidationHelper.AddValue(erros, "NegocioCorretora|NEGÓCIO CORRETORA", Messages.Obrigatorio);
            }

            // Proposta is required unless the last Validate(bool, bool) call marked the record as
            // an endorsement. When present, it is limited to 50 characters either way.
            if (string.IsNullOrWhiteSpace(Proposta) && !_isEndosso)
            {
                ValidationHelper.AddValue(erros, "Proposta", Messages.Obrigatorio);
            }
            else if (!string.IsNullOrEmpty(Proposta)&& Proposta.Length > 50)
            {
                ValidationHelper.AddValue(erros, "Proposta", string.Format(Messages.MaiorQueLimite, 50));
            }
            // A 50-character cap applies here for every Tipo. A positive Tipo adds a tighter cap
            // of 30 further down, so a 40-character value passes this check and fails that one.
            if (!string.IsNullOrWhiteSpace(PropostaEndosso) && PropostaEndosso.Length > 50)
            {
                ValidationHelper.AddValue(erros, "PropostaEndosso|PROPOSTA DE ENDOSSO", string.Format(Messages.MaiorQueLimite, 50));
            }
            if (!string.IsNullOrWhiteSpace(ApoliceAnterior) && ApoliceAnterior.Length > 50)
            {
                ValidationHelper.AddValue(erros, "ApoliceAnterior|APÓLICE ANTERIOR", string.Format(Messages.MaiorQueLimite, 50));
            }
            // For a positive Tipo, the endorsement branch checks the same 30-character limit
            // again, so a 31-character Endosso produces two entries with the same key.
            if (!string.IsNullOrWhiteSpace(Endosso) && Endosso.Length > 30)
            {
                ValidationHelper.AddValue(erros, "Endosso", string.Format(Messages.MaiorQueLimite, 30));
            }
            if (!string.IsNullOrWhiteSpace(Pasta) && Pasta.Length > 15)
            {
                ValidationHelper.AddValue(erros, "Pasta", string.Format(Messages.MaiorQueLimite, 15));
            }
            if (!string.IsNullOrWhiteSpace(Agencia) && Agencia.Length > 10)
            {
                ValidationHelper.AddValue(erros, "Agencia|AGÊNCIA", string.Format(Messages.MaiorQueLimite, 10));
            }
            if (!string.IsNullOrWhiteSpace(Conta) && Conta.Length > 15)
            {
                ValidationHelper.AddValue(erros, "Conta", string.Format(Messages.MaiorQueLimite, 15));
            }
            if (!string.IsNullOrWhiteSpace(NumeroCartao) && NumeroCartao.Length > 20)
            {
                ValidationHelper.AddValue(erros, "NumeroCartao|NÚMERO DO CARTÃO", string.Format(Messages.MaiorQueLimite, 20));
            }
            if (!string.IsNullOrWhiteSpace(VencimentoCartao) && VencimentoCartao.Length > 5)
            {
                ValidationHelper.AddValue(erros, "VencimentoCartao|VENCIMENTO DO CARTÃO", string.Format(Messages.MaiorQueLimite, 5));
            }
            if (!string.IsNullOrWhiteSpace(NomeProponente) && NomeProponente.Length > 100)
            {
                ValidationHelper.AddValue(erros, "NomeProponente|PROPONENTE", string.Format(Messages.MaiorQueLimite, 100));
            }
            
            // Optional dates are checked only when set, and a value outside the accepted window
            // gets DataInvalida. The label follows _isEndosso, so the message names either the
            // endorsement issue or the policy issue.
            if ((Emissao != null && (DateTime.Compare(Emissao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Emissao.Value, new DateTime(9999, 12, 31)) > 0)))
            {
                ValidationHelper.AddValue(erros, "Emissao|" + (_isEndosso ? "EMISSÃO DO ENDOSSO" : "EMISSÃO DA APÓLICE"), string.Format(Messages.DataInvalida));
            }
            if ((Remessa != null && (DateTime.Compare(Remessa.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Remessa.Value, new DateTime(9999, 12, 31)) > 0)))
            {
                ValidationHelper.AddValue(erros, "Remessa|" + (_isEndosso ? "TRANSMISSÃO DA PROPOSTA DE ENDOSSO" : "TRANSMISSÃO DA PROPOSTA"), string.Format(Messages.DataInvalida));
            }
            // Always checked, because Vigencia1 is not nullable. An unset value
            // (DateTime.MinValue) therefore always fails here.
            if (DateTime.Compare(Vigencia1, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Vigencia1, new DateTime(9999, 12, 31)) > 0)
            {
                ValidationHelper.AddValue(erros, "Vigencia1|VIGÊNCIA INICIAL", string.Format(Messages.DataInvalida));
            }
            if ((Vigencia2 != null && (DateTime.Compare(Vigencia2.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Vigencia2.Value, new DateTime(9999, 12, 31)) > 0)))
            {
                ValidationHelper.AddValue(erros, "Vigencia2|VIGÊNCIA FINAL", string.Format(Messages.DataInvalida));
            }
            // Equal start and end dates pass; only an end strictly before the start is rejected.
            if (Vigencia2.HasValue && Vigencia1 > Vigencia2.GetValueOrDefault())
            {
                ValidationHelper.AddValue(erros, "Vigencia2|VIGÊNCIA FINAL", "A DATA DE VIGÊNCIA FINAL NÃO PODE SER ANTERIOR A DATA DE VIGÊNCIA INCIAL");
            }

            // For Tipo zero, Apolice and Emissao must come together. An issue date without a
            // policy number requires Apolice, and a policy number without a date requires Emissao.
            // Leaving both empty passes.
            if (Tipo == 0)
            {
                if (string.IsNullOrWhiteSpace(Apolice) && Emissao != null)
                {
                    ValidationHelper.AddValue(erros, "Apolice|APÓLICE", Messages.Obrigatorio);
                }
                if (!string.IsNullOrWhiteSpace(Apolice) && Emissao == null)
                {
                    ValidationHelper.AddValue(erros, "Emissao|" + (_isEndosso ? "EMISSÃO DO ENDOSSO" : "EMISSÃO DA APÓLICE"), Messages.Obrigatorio);
                }
                if (!string.IsNullOrWhiteSpace(Apolice) && Apolice.Length > 50)
                {
                    ValidationHelper.AddValue(erros, "Apolice|APÓLICE", string.Format(Messages.MaiorQueLimite, 50));
                }
            }

            // Any positive Tipo requires PropostaEndosso. Endosso becomes required only once
            // Emissao is set, and a filled Endosso in turn requires Emissao. So both empty is
            // accepted, but one without the other is not.
            if (Tipo > 0)
            {
                if (string.IsNullOrWhiteSpace(PropostaEndosso))
                {
                    ValidationHelper.AddValue(erros, "PropostaEndosso|PROPOSTA DE ENDOSSO", Messages.Obrigatorio);
                }
                else if(PropostaEndosso.Length > 30)
                {
                    ValidationHelper.AddValue(erros, "PropostaEndosso|PROPOSTA DE ENDOSSO", string.Format(Messages.MaiorQueLimite, 30));
                }
                if (string.IsNullOrWhiteSpace(Endosso))
                {
                    if(Emissao != null)
                        ValidationHelper.AddValue(erros, "Endosso", Messages.Obrigatorio);
                }
                else
                {
                    if (Endosso.Length > 30)
                        ValidationHelper.AddValue(erros, "Endosso", string.Format(Messages.MaiorQueLimite, 30));
                    if (Emissao == null && Tipo > 0)
                    {
                        ValidationHelper.AddValue(erros, "Emissao|" + (_isEndosso ? "EMISSÃO DO ENDOSSO" : "EMISSÃO DA APÓLICE"), Messages.Obrigatorio);
                    }
                }                
            }
            // A positive Tipo must name its TipoEndosso. The switch near the end also uses this
            // value to decide which amount rules apply.
            if (Tipo > 0 && !TipoEndosso.HasValue)
            {
                ValidationHelper.AddValue(erros, "TipoEndosso|TIPO DE ENDOSSO", Messages.Obrigatorio);
            }

            // Instalment billing needs an end date for any Tipo. ObrigarValores later relies on
            // that end date for its last-instalment comparison.
            if (TipoRecebimento == Gestor.Model.Common.TipoRecebimento.Parcela && Vigencia2 == null)
            {
                ValidationHelper.AddValue(erros, "Vigencia2|VIGÊNCIA FINAL", Messages.Obrigatorio);
            }

            // For Tipo zero, Parcela billing requires the amounts to be filled. Any other
            // TipoRecebimento, including null, skips this call.
            if (TipoRecebimento == Gestor.Model.Common.TipoRecebimento.Parcela && Tipo == 0)
            {
                erros.AddRange(ObrigarValores());
            }

            // For Tipo zero, Fatura billing requires every listed amount to be zero (see
            // ObrigarValores with valores false).
            if (TipoRecebimento == Gestor.Model.Common.TipoRecebimento.Fatura && Tipo == 0)
            {
                erros.AddRange(ObrigarValores(false));
            }

            // For a cancellation that has a premium or a commission but no instalment count, the
            // count is required.
            if (TipoEndosso == Gestor.Model.Common.TipoEndosso.Cancelamento && (PremioLiquido != decimal.Zero || Comissao != decimal.Zero) && NumeroParcelas == decimal.Zero)
            {
                ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", Messages.Obrigatorio);
            }

            // This block overlaps the previous one. With PremioLiquido 100, Comissao 10 and
            // NumeroParcelas 0, the earlier check adds NumeroParcelas, and this block adds it
            // again because the premium is nonzero. The same key then appears twice.
            if (TipoEndosso == Gestor.Model.Common.TipoEndosso.Cancelamento && (PremioLiquido != 0.0m || NumeroParcelas != decimal.Zero))
            {
                if (Comissao == decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "Comissao|COMISSÃO", Messages.Obrigatorio);
                }
                if (NumeroParcelas == decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", Messages.Obrigatorio);
                }
                if (PremioLiquido == decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioLiquido|PRÊMIO LÍQUID", Messages.Obrigatorio);
                }
            }
            // The long is converted implicitly to decimal in the comparisons below. Only values
            // strictly greater than ten billion are flagged, so a value equal to the limit passes.
            long maxValue = 10000000000;

            if (PremioTotal > maxValue)
            {
                ValidationHelper.AddValue(erros, "PremioTotal|PRÊMIO TOTAL", Messages.Invalido);
            }

            if (PremioLiquido > maxValue)
            {
                ValidationHelper.AddValue(erros, "PremioLiquido|PRÊMIO LÍQUIDO", Messages.Invalido);
            }
            // ObrigarValores emits the same message for counts above 1000 when _vencimentoParcela
            // is false. With Tipo zero, Parcela billing and a count of 1500, the error is listed
            // twice.
            if (NumeroParcelas > 1000)
            {
                ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", "NUMERO DE PARCELAS ESTA NO FORMATO INCORRETO");
            }
            // Chooses the amount rules for a positive Tipo. Normal always demands full amounts.
            // Cancelamento and Restituicao add none here, since cancellations were handled above.
            if (Tipo > 0)
            {
                switch (TipoEndosso)
                {
                    case Gestor.Model.Common.TipoEndosso.Normal:
                        {
                            erros.AddRange(ObrigarValores());
                            break;
                        }
                    case Gestor.Model.Common.TipoEndosso.Cancelamento:
                    case Gestor.Model.Common.TipoEndosso.Restituicao:
                        break;
                    // Also reached when TipoEndosso is null, because a null value matches no case
                    // label. Full amounts are then demanded only if PremioTotal or Comissao is
                    // already nonzero.
                    default:
                        if (PremioTotal != decimal.Zero || Comissao != decimal.Zero)
                        {
                            erros.AddRange(ObrigarValores());
                        }
                        break;
                }
            }

            // Every rule is evaluated and nothing stops at the first failure, so the list can hold
            // several entries, including repeated keys. An empty list means no rule fired.
            return erros;
        }

        /// <summary>
        /// With valores true, it demands filled amounts and, unless _vencimentoParcela is set,
        /// checks that the last instalment falls within Vigencia2. With valores false, it demands
        /// that the amounts are zero. It returns its own list, which the caller appends.
        /// </summary>
        private List<KeyValuePair<string, string>> ObrigarValores(bool valores = true)
        {
            var erros = ValidationHelper.AddValue();

            if (valores)
            {
                // Comissao and NumeroParcelas must be strictly positive. The two premiums only
                // need to be nonzero, so a negative premium passes this check.
                if (Comissao <= Decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "Comissao|COMISSÃO", Messages.Obrigatorio);
                }
                if (PremioLiquido == decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioLiquido|PRÊMIO LÍQUIDO", Messages.Obrigatorio);
                }
                if (PremioTotal == decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioTotal|PRÊMIO TOTAL", Messages.Obrigatorio);
                }
                if (NumeroParcelas <= decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", Messages.Obrigatorio);
                }
                // This date and count check is skipped entirely while the flag from Validate(bool,
                // bool) is true.
                if (!_vencimentoParcela)
                {
                    // Counts from 1 to 997 get the date check. Counts from 998 to 1000 get neither
                    // this check nor the format message below, while counts above 1000 get the
                    // format message.
                    if (NumeroParcelas > decimal.Zero && NumeroParcelas < 998)
                    {
                        // NumeroParcelas is turned into a month offset for the last instalment.
                        // With 12 instalments this is Vigencia1.AddMonths(11); with 1 instalment,
                        // or an unset Vigencia1, the date stays as it is. A count stored with
                        // decimal places, such as 12.00, counts as its whole part.
                        var finalVigencia = Vigencia1 != DateTime.MinValue && NumeroParcelas !=1 ? Vigencia1.AddMonths(decimal.ToInt32(NumeroParcelas)-1) : Vigencia1;
                        // If 12 instalments starting in month 1 would put the last one in month 12
                        // but Vigencia2 ends in month 10, VencimentoParcela is added. A Ramo with
                        // Id 23 is exempt. A null Ramo is still checked.
                        if (Vigencia2 != null && finalVigencia > Vigencia2.GetValueOrDefault() && (this.Controle.Ramo == null || this.Controle.Ramo.Id != 23))
                        {
                            ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", Messages.VencimentoParcela);
                        }
                    }
                    else if (NumeroParcelas > 1000)
                    {
                        ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", "NUMERO DE PARCELAS ESTA NO FORMATO INCORRETO");
                    }
                }
            }
            // Every amount must be zero here: PremioLiquido, PremioAdicional, Iof, Diferenca,
            // PremioTotal and NumeroParcelas. Comissao and Custo are not checked on this path.
            if (!valores)
            {
                if (PremioLiquido != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioLiquido|PRÊMIO LÍQUIDO", Messages.Invalido);
                }
                if (PremioAdicional != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioAdicional|PRÊMIO ADICIONAL", Messages.Invalido);
                }
                if (Iof != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "Iof", Messages.Invalido);
                }
                if (Diferenca != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "Diferenca|DIFERÊNÇA", Messages.Invalido);
                }
                if (PremioTotal != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "PremioTotal|PRÊMIO TOTAL", Messages.Invalido);
                }
                if (NumeroParcelas != decimal.Zero)
                {
                    ValidationHelper.AddValue(erros, "NumeroParcelas|NÚMERO DE PARCELAS", Messages.Invalido);
                }
            }
            return erros;
        }

        /// <summary>
        /// Returns a single TupleList whose rows pair a label with its displayed value. The third
        /// string of each row is always empty. Only the commission row depends on
        /// restricaoComissao.
        /// </summary>
        public List<TupleList> Log(bool restricaoComissao)
        {
            // Names and text fields become "" when null or blank, and otherwise are upper-cased.
            // Optional enums use GetDescription, and dates use ToShortDateString, so dates follow
            // the current culture rather than pt-BR.
            var tuplas = new List<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("SEGURADORA", string.IsNullOrWhiteSpace(Controle?.Seguradora?.Nome)? "" : Controle.Seguradora.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("RAMO", string.IsNullOrWhiteSpace(Controle?.Ramo?.Nome)? "" : Controle.Ramo.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("PRODUTO", string.IsNullOrWhiteSpace(Controle?.Produto?.Nome)? "" : Controle.Produto.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("NEGÓCIO CORRETORA", NegocioCorretora.HasValue? NegocioCorretora?.GetDescription() : "", ""),
                new Tuple<string, string, string>("STATUS DO SEGURO", Situacao.GetDescription(), ""),
                new Tuple<string, string, string>("TIPO DE RECEBIMENTO", TipoRecebimento.HasValue ? TipoRecebimento?.GetDescription() : "", ""),
                new Tuple<string, string, string>("TIPO ENDOSSO", TipoEndosso.HasValue ? TipoEndosso?.GetDescription() : "", ""),
                new Tuple<string, string, string>("PROPOSTA", string.IsNullOrWhiteSpace(Proposta) ? "" : Proposta.ToUpper(), ""),
                new Tuple<string, string, string>("PROPOSTA ENDOSSO", string.IsNullOrWhiteSpace(PropostaEndosso) ? "" : PropostaEndosso.ToUpper(), ""),
                new Tuple<string, string, string>("APÓLICE", string.IsNullOrWhiteSpace(Apolice) ? "" : Apolice.ToUpper(), ""),
                new Tuple<string, string, string>("ENDOSSO", string.IsNullOrWhiteSpace(Endosso) ? "" : Endosso.ToUpper(), ""),
                new Tuple<string, string, string>("VIGÊNCIA INICIAL", Vigencia1.ToShortDateString(),""),
                new Tuple<string, string, string>("VIGÊNCIA FINAL", Vigencia2.HasValue ? Vigencia2?.ToShortDateString() : "", ""),
                new Tuple<string, string, string>("TRANSMISSÃO DA PROPOSTA", Remessa.HasValue ? Remessa?.ToShortDateString() : "",""),
                new Tuple<string, string, string>("EMISSÃO DA APÓLICE", Emissao.HasValue ? Emissao?.ToShortDateString() : "", ""),
                new Tuple<string, string, string>("SEGURADORA ANTERIOR", string.IsNullOrWhiteSpace(Controle?.SeguradoraAnterior?.Nome) ? "" : Controle.SeguradoraAnterior.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("APÓLICE ANTERIOR", string.IsNullOrWhiteSpace(ApoliceAnterior) ? "" : ApoliceAnterior.ToUpper(), ""),
                new Tuple<string, string, string>("FORMA DE PAGAMENTO", FormaPagamento.HasValue? FormaPagamento?.GetDescription() : "", ""),
                new Tuple<string, string, string>("PROPOSTA ASSINADA", PropostaAssinada?"SIM":"NÃO", ""),
                new Tuple<string, string, string>("APÓLICE CONFERIDA", ApoliceConferida?"SIM":"NÃO", ""),
                new Tuple<string, string, string>("ADICIONAL DE COMISSÃO", AdicionalComiss?"SIM":"NÃO", ""),
            };

            // When restricaoComissao is true, the COMISSÃO row is simply left out, and every other
            // row still appears.
            if (!restricaoComissao)
            {
                // Comissao is divided by 100 because the "P" format multiplies by 100. A stored 15
                // becomes 0.15 and is shown as 15 percent in pt-BR style.
                tuplas.Add(new Tuple<string, string, string>("COMISSÃO", (Comissao / 100).ToString("P", new CultureInfo("pt-BR", false)), ""));
            }

            // Despite its name, this list is always appended. Money uses the pt-BR currency
            // format, and NumeroParcelas is truncated, so 12.7 is shown as 12. Banco, Estipulante
            // and Status rows read Nome whenever the object itself is non-null.
            var tuplasRestricao = new List<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("PRÊMIO LÍQUIDO", PremioLiquido.ToString("C", new CultureInfo("pt-BR", false)), ""),
                new Tuple<string, string, string>("PRÊMIO ADICIONAL", PremioAdicional.ToString("C", new CultureInfo("pt-BR", false)), ""),
                new Tuple<string, string, string>("I.O.F.", Iof.ToString("C", new CultureInfo("pt-BR", false)), ""),
                new Tuple<string, string, string>("DIFERENÇA", Diferenca.ToString("C", new CultureInfo("pt-BR", false)), ""),
                new Tuple<string, string, string>("PRÊMIO TOTAL", PremioTotal.ToString("C", new CultureInfo("pt-BR", false)), ""),
                new Tuple<string, string, string>("NÚMERO DE PARCELAS", decimal.ToInt32(NumeroParcelas).ToString(), ""),
                new Tuple<string, string, string>("BANCO", Banco == null? "" : Banco.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("AGÊNCIA", string.IsNullOrWhiteSpace(Agencia)? "" : Agencia.ToUpper(), ""),
                new Tuple<string, string, string>("CONTA", string.IsNullOrWhiteSpace(Conta)? "" : Conta.ToUpper(), ""),
                new Tuple<string, string, string>("CARTÃO DE CRÉDITO", string.IsNullOrWhiteSpace(NumeroCartao)? "" : NumeroCartao.ToUpper(), ""),
                new Tuple<string, string, string>("BANDEIRA", Bandeira.HasValue ? Bandeira?.GetDescription() : "", ""),
                new Tuple<string, string, string>("PROPONENTE", string.IsNullOrWhiteSpace(NomeProponente)? "" : NomeProponente.ToUpper(), ""),
                new Tuple<string, string, string>("VENCIMENTO DO CARTÃO", string.IsNullOrWhiteSpace(VencimentoCartao?.Replace("/", ""))? "" : VencimentoCartao.ToUpper(), ""),
                new Tuple<string, string, string>("PASTA", string.IsNullOrWhiteSpace(Pasta)? "" : Pasta.ToUpper(), ""),
                new Tuple<string, string, string>("ESTIPULANTE 1", Estipulante1 == null? "" : Estipulante1.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("ESTIPULANTE 2", Estipulante2 == null? "" : Estipulante2.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("ESTIPULANTE 3", Estipulante3 == null? "" : Estipulante3.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("ESTIPULANTE 4", Estipulante4 == null? "" : Estipulante4.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("ESTIPULANTE 5", Estipulante5 == null? "" : Estipulante5.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("STATUS", Status == null? "" : Status.Nome.ToUpper(), ""),
                new Tuple<string, string, string>("DATA DE CONTROLE", DataControle.HasValue ? DataControle?.ToShortDateString() : "", ""),
                new Tuple<string, string, string>("ANOTAÇÕES", string.IsNullOrWhiteSpace(Observacao) ? "" : Observacao.ToUpper(), ""),
            }.AsEnumerable();

            tuplas.AddRange(tuplasRestricao);

            // Wraps all rows, in insertion order, into a new ObservableCollection inside the
            // single returned TupleList.
            return new List<TupleList>() {
                new TupleList
                {
                    Tuples= new ObservableCollection<Tuple<string, string, string>>(tuplas)
                }
            };
        }

        /// <summary>
        /// A narrower check on whether this record can be endorsed. Unlike Validate, it needs no
        /// Controle and always requires Proposta.
        /// </summary>
        public List<KeyValuePair<string, string>> ValidateEndossar()
        {
            var erros = ValidationHelper.AddValue();
            if (string.IsNullOrWhiteSpace(Proposta))
            {
                ValidationHelper.AddValue(erros, "Proposta", Messages.Obrigatorio);
            }
            // Uses the same date window as Validate. The labels here always name the policy issue
            // and the proposal transmission.
            if ((Emissao != null && (DateTime.Compare(Emissao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Emissao.Value, new DateTime(9999, 12, 31)) > 0)))
            {
                ValidationHelper.AddValue(erros, "Emissao|EMISSÃO DA APÓLICE", string.Format(Messages.DataInvalida));
            }
            if ((Remessa != null && (DateTime.Compare(Remessa.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Remessa.Value, new DateTime(9999, 12, 31)) > 0)))
            {
                ValidationHelper.AddValue(erros, "Remessa|TRANSMISSÃO DA PROPOSTA", string.Format(Messages.DataInvalida));
            }
            // Taken together, the three Apolice/Emissao checks reject every case except both being
            // set. Both empty gets the specific cannot-endorse message instead of a required-field
            // message.
            if (string.IsNullOrWhiteSpace(Apolice) && Emissao != null)
            {
                ValidationHelper.AddValue(erros, "Apolice|APÓLICE", Messages.Obrigatorio);
            }
            if (!string.IsNullOrWhiteSpace(Apolice) && Emissao == null)
            {
                // The label still follows _isEndosso from the last Validate(bool, bool) call, even
                // though this method takes no flags.
                ValidationHelper.AddValue(erros, "Emissao|" + (_isEndosso ? "EMISSÃO DO ENDOSSO" : "EMISSÃO DA APÓLICE"), Messages.Obrigatorio);
            }
            if (string.IsNullOrWhiteSpace(Apolice) && Emissao == null)
            {
                ValidationHelper.AddValue(erros, "Apolice|EMISSÃO DA APÓLICE", "NÃO É POSSÍVEL ENDOSSAR UM DOCUMENTO SEM EMISSÃO DE APÓLICE");
            }
            return erros;
        }
    }
}
