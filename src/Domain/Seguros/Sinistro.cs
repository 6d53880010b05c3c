/*
 * Models an insurance claim with its dates, amounts and status, plus optional auto or life
 * details. It supplies save-time validation and an audit snapshot. Several text properties keep
 * input as given and return it upper-cased. The claim date and claim time are kept in step:
 * setting either one rewrites the stored claim date, taking its date part from DataReclamacao and
 * its time part from HoraReclamacao. Validate gathers every failure, including those of
 * ControleSinistro, into one list. Log flattens the claim, and whichever of SinistroAuto or
 * SinistroVida is present, into label/value rows.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    public class Sinistro : DomainBase, IDomain
    {
        #region ***** Properties *****

        #region DependencyProperty

        /// <summary>
        /// May be null. When set, its failures are merged into Validate, and Log reads the incident
        /// date and time from it.
        /// </summary>
        public ControleSinistro ControleSinistro { get; set; }

        /// <summary>
        /// Log appends the auto-specific rows only when this is not null.
        /// </summary>
        [Log(true)]
        public SinistroAuto SinistroAuto { get; set; }

        /// <summary>
        /// Log appends the life-specific rows only when this is not null, after any auto rows.
        /// </summary>
        [Log(true)]
        public SinistroVida SinistroVida { get; set; }

        #endregion
        
        private string _numero;
        /// <summary>
        /// Número do Sinistro
        /// </summary>
        [Log(true)]
        public string Numero
        {
            // Upper-cased only on read, and the field keeps the original casing. A value set as
            // "ab1" reads back as "AB1". A null value stays null.
            get { return _numero?.ToUpper(); }
            set { _numero = value; }
        }

        private DateTime? _dataReclamacao;
        /// <summary>
        /// Data da Reclamação
        /// </summary>
        [Log(true), Description("DATA RECLAMAÇÃO")]
        public DateTime? DataReclamacao
        {
            get { return _dataReclamacao; }
            set
            {
                if (value.HasValue)
                {
                    // If no time is set yet, the incoming value's own time becomes the claim time.
                    // This assignment runs the HoraReclamacao setter, which may rewrite the field
                    // from the old date, but the next line overwrites that.
                    if (!HoraReclamacao.HasValue)
                        HoraReclamacao = value;

                    // Rebuilds the value as text from its date (short-date pattern) and
                    // HoraReclamacao's time (long-time pattern), then parses it back in the
                    // current culture. For example, a value at 00:00 with HoraReclamacao at
                    // 14:30:00 is stored as the same day at 14:30:00. Any sub-second part is lost.
                    _dataReclamacao = DateTime.Parse($"{value.Value:d} {HoraReclamacao.Value:T}");

                }
                else
                    _dataReclamacao = null;
            }
        }

        private DateTime? _horaReclamacao;
        /// <summary>
        /// Hora da Reclamação
        /// </summary>
        public DateTime? HoraReclamacao
        {
            get { return _horaReclamacao; }
            set
            {
                // Stored before DataReclamacao is reassigned below. That setter reads
                // HoraReclamacao, so it must already see the new time.
                _horaReclamacao = value;

                // Setting a time moves an existing claim date to that time on the same day, and a
                // null claim date stays null. Setting the time to null leaves the claim date
                // unchanged.
                if (value.HasValue)
                    DataReclamacao = DataReclamacao == null ? null : (DateTime?)DateTime.Parse($"{DataReclamacao.Value:d} {value:T}");
            }
        }

        /// <summary>
        /// Data da Liquidação
        /// </summary>
        [Log(true), Description("DATA LIQUIDAÇÃO")]
        public DateTime? DataLiquidacao { get; set; }

        /// <summary>
        /// Ativo
        /// </summary>
        public bool Ativo { get; set; }

        private string _itemSinistrado;
        /// <summary>
        /// Item Sinistrado
        /// </summary>
        [Log(true), Description("ITEM SINISTRADO")]
        public string ItemSinistrado
        {
            // Same read-only upper-casing as Numero. Descricao, Motivo and Auxiliar below behave
            // the same way.
            get { return _itemSinistrado?.ToUpper(); }
            set { _itemSinistrado = value; }
        }

        private string _descricao;
        /// <summary>
        /// Descrição do sinistro
        /// </summary>
        [Log(true), Description("DESCRIÇÃO")]
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }

        private string _observacao;
        /// <summary>
        /// Observação
        /// </summary>
        public string Observacao
        {
            // Returned exactly as stored, unlike the upper-cased text properties.
            // ObservacaoInterna below behaves the same way.
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Valor do sinistro
        /// </summary>
        [Log(true), Description("VALOR")]
        public decimal Valor { get; set; }

        private string _motivo;
        /// <summary>
        /// Motivo
        /// </summary>
        [Log(true), Description("MOTIVO")]
        public string Motivo
        {
            get { return _motivo?.ToUpper(); }
            set { _motivo = value; }
        }

        /// <summary>
        /// Valor Orçado
        /// </summary>
        [Log(true), Description("VALOR ORÇADO")]
        public decimal ValorOrcado { get; set; }

        /// <summary>
        /// Valor Liberado
        /// </summary>
        [Log(true), Description("VALOR LIBERADO")]
        public decimal ValorLiberado { get; set; }

        /// <summary>
        /// Valor Pago
        /// </summary>
        [Log(true), Description("VALOR PAGO")]
        public decimal ValorPago { get; set; }

        /// <summary>
        /// Valor Franquia
        /// </summary>
        [Log(true), Description("VALOR FRANQUIA")]
        public decimal ValorFranquia { get; set; }

        private string _auxiliar;
        /// <summary>
        /// Auxiliar
        /// </summary>
        [Log(true), Description("AUXILIAR")]
        public string Auxiliar
        {
            get { return _auxiliar?.ToUpper(); }
            set { _auxiliar = value; }
        }

        /// <summary>
        /// Valor Salvado
        /// </summary>
        [Log(true), Description("VALOR SALVADO")]
        public decimal? ValorSalvado { get; set; }

        private string _observacaoInterna;
        /// <summary>
        /// Observação Interna
        /// </summary>
        public string ObservacaoInterna
        {
            get { return _observacaoInterna; }
            set { _observacaoInterna = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        [Log(true), Description("STATUS")]
        public StatusSinistro? StatusSinistro { get; set; }

        /// <summary>
        /// Tipo
        /// </summary>
        [Log(true), Description("TIPO")]
        public TipoSinistro? TipoSinistro { get; set; }

        /// <summary>
        /// StatusPersonalizado
        /// </summary>
        [Log(true), Description("STATUS PERSONALIZADO")]
        public string StatusPersonalizado { get; set; }

        /// <summary>
        /// Data de criação
        /// </summary>
        [Log(true), Description("DATA CRIACAO")]
        public DateTime? DataCriacao { get; set; }

        /// <summary>
        /// Usuario criação
        /// </summary>
        [Log(true), Description("USUARIO CRIACAO")]
        public long IdUsuarioCriacao { get; set; }

        /// <summary>
        /// Data de Alteração
        /// </summary>
        [Log(true), Description("DATA ALTERACAO")]
        public DateTime? DataAlteracao { get; set; }

        /// <summary>
        /// Usuario alteração
        /// </summary>
        [Log(true), Description("USUARIO ALTERACAO")]
        public long IdUsuarioAlteracao { get; set; }

        /// <summary>
        /// Exposes Validate as a delegate. JsonIgnore keeps this delegate out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        #endregion

        #region ***** Methods *****

        /// <summary>
        /// Validação de regra no método Save
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            // Starts an empty list of field/message pairs. Every rule below appends to it, and
            // none returns early.
            List<KeyValuePair<string, string>> validacoes = ValidationHelper.AddValue();

            // Rejects a claim date earlier than the lower bound or later than the upper bound
            // written here. A null date skips this check. It is reported once, by the required
            // check below.
            if (DataReclamacao.HasValue
                && (DateTime.Compare(DataReclamacao.Value, new DateTime(1753, 1, 1)) < 0
                || DateTime.Compare(DataReclamacao.Value, new DateTime(9999, 12, 31)) > 0))
                validacoes.AddValue(nameof(DataReclamacao), string.Format(Messages.DataInvalida));

            // HoraReclamacao holds a full DateTime, so it gets the same range check even though
            // only its time part feeds the claim date.
            if (HoraReclamacao.HasValue
                && (DateTime.Compare(HoraReclamacao.Value, new DateTime(1753, 1, 1)) < 0
                || DateTime.Compare(HoraReclamacao.Value, new DateTime(9999, 12, 31)) > 0))
                validacoes.AddValue(nameof(HoraReclamacao), string.Format(Messages.DataInvalida));

            // DataLiquidacao is optional at this point. Only a value outside the range is reported
            // here, and the status rule below decides when it is required.
            if (DataLiquidacao.HasValue
                && (DateTime.Compare(DataLiquidacao.Value, new DateTime(1753, 1, 1)) < 0
                || DateTime.Compare(DataLiquidacao.Value, new DateTime(9999, 12, 31)) > 0))
                validacoes.AddValue(nameof(DataLiquidacao), string.Format(Messages.DataInvalida));

            #region ControleSinistro

                // Nested failures are appended unchanged, under whatever keys ControleSinistro
                // uses. A null ControleSinistro adds nothing.
                if (ControleSinistro != null)
                validacoes.AddRange(ControleSinistro.Validate());

            #endregion

            // An out-of-range claim date gets the DataInvalida entry above, and only a missing one
            // gets this entry. So the field never gets both messages.
            if (DataReclamacao == null)
                validacoes.AddValue(nameof(DataReclamacao), Messages.Obrigatorio);

            // The liquidation date is required for every status except EmAndamento. A null status
            // is compared as the enum's default value, so a claim without a status is exempt only
            // if that default is EmAndamento.
            if (StatusSinistro.GetValueOrDefault() != Gestor.Model.Common.StatusSinistro.EmAndamento && DataLiquidacao == null)
                validacoes.AddValue(nameof(DataLiquidacao), Messages.Obrigatorio);

            return validacoes;
        }

        /// <summary>
        /// Builds the audit snapshot as one TupleList. Each row is a (label, value, empty string)
        /// tuple, and absent values become empty strings, so every row has text.
        /// </summary>
        public List<TupleList> Log()
        {
            List<TupleList> logs = new List<TupleList> { new TupleList() };

            // The common rows come first in a fixed order. Decimals are formatted with the pt-BR
            // culture and no format string, so 1234.5 appears as "1234,5". A null ValorSalvado
            // gives an empty value.
            logs[0].Tuples = new System.Collections.ObjectModel.ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>
                    ("TIPO DO SINISTRO", TipoSinistro.HasValue ? TipoSinistro.GetDescription() : "", ""),

                new Tuple<string, string, string>
                    ("ITEM SINISTRADO", string.IsNullOrWhiteSpace(ItemSinistrado) ? "" : ItemSinistrado, ""),

                new Tuple<string, string, string>
                    ("NÚMERO DO SINISTRO", string.IsNullOrWhiteSpace(Numero) ? "" : Numero, ""),

                new Tuple<string, string, string>
                    ("DATA DO SINISTRO", ControleSinistro == null ? "" : $"{ControleSinistro?.DataSinistro?.ToShortDateString()}", ""),

                new Tuple<string, string, string>
                    ("HORA DO SINISTRO", ControleSinistro == null ? "" : $"{ControleSinistro?.HoraSinistro?.ToShortTimeString()}", ""),

                new Tuple<string, string, string>
                    ("DATA DA RECLAMAÇÃO", !DataReclamacao.HasValue ? "" : DataReclamacao?.ToShortDateString(), ""),

                new Tuple<string, string, string>
                    ("HORA DA RECLAMAÇÃO", !HoraReclamacao.HasValue ? "" : HoraReclamacao?.ToShortTimeString(), ""),

                new Tuple<string, string, string>
                    ("DATA DE LIQUIDAÇÃO", !DataLiquidacao.HasValue ? "" : DataLiquidacao?.ToShortDateString(), ""),

                new Tuple<string, string, string>
                    ("SITUAÇÃO", StatusSinistro.HasValue ? StatusSinistro.GetDescription() : "", ""),

                new Tuple<string, string, string>
                    ("VALOR", Valor.ToString(new CultureInfo("pt-BR")), ""),

                new Tuple<string, string, string>
                    ("VALOR ORÇADO", ValorOrcado.ToString(new CultureInfo("pt-BR")), ""),

                new Tuple<string, string, string>
                    ("VALOR LIBERADO", ValorLiberado.ToString(new CultureInfo("pt-BR")), ""),

                new Tuple<string, string, string>
                    ("VALOR PAGO",ValorPago.ToString(new CultureInfo("pt-BR")), ""),

                new Tuple<string, string, string>
                    ("VALOR SALVADO", ValorSalvado?.ToString(new CultureInfo("pt-BR")) ?? "", ""),

                new Tuple<string, string, string>
                    ("VALOR FRANQUIA",ValorFranquia.ToString(new CultureInfo("pt-BR")), ""),

                new Tuple<string, string, string>
                    ("MOTIVO", string.IsNullOrWhiteSpace(Motivo) ? "" : Motivo, ""),

                new Tuple<string, string, string>
                    ("AUXILIAR", string.IsNullOrWhiteSpace(Auxiliar) ? "" : Auxiliar, ""),

                new Tuple<string, string, string>
                    ("DESCRIÇÃO", string.IsNullOrWhiteSpace(Descricao) ? "" : Descricao, "")
            };

            // The auto rows are appended after the common rows. SinistroAuto is known to be
            // non-null inside this block.
            if (SinistroAuto != null)
            {
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("NÚMERO DO B.O.",
                    string.IsNullOrWhiteSpace(SinistroAuto?.NumeroBo) ? "" : SinistroAuto?.NumeroBo, ""));

                // Shows the loss type's description, or an empty value when TipoPerda is null.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("TIPO DE PERDA",
                    SinistroAuto.TipoPerda.HasValue ? SinistroAuto?.TipoPerda.GetDescription() : "", ""));

                // Shows SIM only when Culpado is true. Both null and false give NÃO.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("CONSIDERA-SE CULPADO?",
                    SinistroAuto?.Culpado != null && SinistroAuto?.Culpado != false ? "SIM" : "NÃO", ""));

                // UltimoDocEnviado is shown as a short date only, without its time.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("ÚLTIMO DOC. ENVIADO",
                    SinistroAuto.UltimoDocEnviado.HasValue ? SinistroAuto?.UltimoDocEnviado?.ToShortDateString() : "", ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("ENDEREÇO",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Endereco) ? "" : SinistroAuto?.Endereco, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("ENVOLVIDO/PROPRIETÁRIO",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Envolvido) ? "" : SinistroAuto?.Envolvido, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("MOTORISTA",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Motorista) ? "" : SinistroAuto?.Motorista, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("DDD",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Ddd) ? "" : SinistroAuto?.Ddd, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("TELEFONE",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Telefone) ? "" : SinistroAuto?.Telefone, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("E-MAIL",
                    string.IsNullOrWhiteSpace(SinistroAuto?.Email) ? "" : SinistroAuto?.Email, ""));

                // Formatted with the same pt-BR culture as the claim amounts, so the Mecânica and
                // Funilaria values read alike.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("VALOR MECÂNICA", SinistroAuto?.ValorMecanica.ToString(new CultureInfo("pt-BR")), ""));

                // A missing partner gives an empty value. Otherwise the partner's Nome is shown.
                // PARCEIRO FUNILARIA below works the same way.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("PARCEIRO MECÂNICA",
                    SinistroAuto?.ParceiroMecanica == null ? "" : SinistroAuto?.ParceiroMecanica?.Nome, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("VALOR FUNILARIA", SinistroAuto?.ValorFunilaria.ToString(new CultureInfo("pt-BR")), ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("PARCEIRO FUNILARIA",
                    SinistroAuto?.ParceiroFunilaria == null ? "" : SinistroAuto?.ParceiroFunilaria?.Nome, ""));
            }

            // A claim carrying both auto and life details gets two TIPO DE PERDA rows, the auto
            // one first.
            if (SinistroVida != null)
            {
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("TIPO DE PERDA",
                    SinistroVida?.TipoPerda == null ? "" : SinistroVida?.TipoPerda.GetDescription(), ""));

                // Shows SIM for true, NÃO for false and an empty value for null. This differs from
                // CONSIDERA-SE CULPADO above, where null reads NÃO.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("AUXÍLIO FUNERAL",
                    SinistroVida?.AuxFuneral != null ? SinistroVida.AuxFuneral.Value ? "SIM" : "NÃO" : "", ""));

                // EstadoCivil's description is used when present, otherwise an empty value.
                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("ESTADO CIVIL",
                    SinistroVida?.EstadoCivil == null ? "" : SinistroVida?.EstadoCivil?.GetDescription(), ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("CERTIDÃO DE ÓBITO",
                    string.IsNullOrWhiteSpace(SinistroVida?.CertObito) ? "" : SinistroVida?.CertObito, ""));

                logs[0].Tuples.Add(new Tuple<string, string, string>
                    ("BENEFICIÁRIO",
                    string.IsNullOrWhiteSpace(SinistroVida?.Beneficiario) ? "" : SinistroVida?.Beneficiario, ""));
            }

            // Always a list with exactly one TupleList, holding the common rows followed by any
            // auto and life rows.
            return logs;
        }
        #endregion
    }
}
