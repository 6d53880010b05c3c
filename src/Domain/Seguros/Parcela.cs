/*
 * Holds one installment of a Documento: due date, amounts, commission figures, receipt and credit
 * dates, and invoice fields, and checks them against that Documento. Validate collects errors as
 * key/message pairs, where the key is the property name, optionally followed by "|" and a label.
 * The checks run in this order: date ranges, required values, the amount against the premium plus
 * the insurer's tolerance, the sum of all normal installments, and the due date against the
 * Documento's Vigencia1 and Vigencia2. Only when the Documento's TipoRecebimento is Fatura does it
 * go on to the invoice fields. The four-flag overload stores its flags in fields, and the
 * parameterless Validate reads them.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Financeiro;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Gestor.Model.Domain.Seguros
{
    public class Parcela : DomainBase, IDomain
    {
        private string _extrato;
        private string _fatura;

        /// <summary>
        /// Backing field for StatusPagamento. The logging attributes sit here rather than on the
        /// property, which is marked Log(false).
        /// </summary>
        [Log(true)]
        [ForceLog(true)]
        [Description("STATUS PAGAMENTO")]
        private StatusPagamento? _statusPagamento;

        public bool Baixando { get; set; }
        public long IdEmpresa { get; set; }

        [Log(false)]
        [ForceLog(true)]
        public Documento Documento { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("PARCELA")]
        public int NumeroParcela { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("VENCIMENTO")]
        public DateTime Vencimento { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("RECEBIMENTO")]
        public DateTime? DataRecebimento { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("QUITAÇÃO")]
        public DateTime? DataQuitacao { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("CRÉDITO")]
        public DateTime? DataCredito { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("VALOR")]
        public decimal Valor { get; set; }

        public decimal ValorPago { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("VALOR PARCELA EXTRATO")]
        public decimal ValorRealizado { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("COMISSÃO")]
        public decimal Comissao { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("VALOR DE COMISSÃO")]
        public decimal ValorComissao { get; set; }

        public string Observacao { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("EXTRATO")]
        public string Extrato
        {
            // Null stays null through the null-conditional operator. Any other value is returned
            // upper-cased, so comparisons and the length check in Validate see the upper-case
            // text.
            get => this._extrato?.ToUpper();
            set => this._extrato = value;
        }

        [Log(true)]
        [ForceLog(true)]
        [Description("IR")]
        public decimal Irr { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("ISS")]
        public decimal Iss { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("OUTROS")]
        public decimal Outros { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("DESCONTO")]
        public decimal Desconto { get; set; }

        public decimal ValorExtrato { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("COMISSÃO LÍQUIDA")]
        public decimal ValorComDesconto { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("TIPO DA PARCELA")]
        public SubTipo SubTipo { get; set; }

        public TipoPagamento TipoPagamento { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("VALOR LÍQUIDO FATURA")]
        public decimal ValorLiquidoFatura { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("FATURA")]
        public string Fatura
        {
            // Upper-cases and trims on every read, so surrounding spaces never count toward the
            // 50-character limit in Validate.
            get => this._fatura?.ToUpper().Trim();
            set => this._fatura = value;
        }

        [Log(true)]
        [ForceLog(true)]
        [Description("INÍCIO FATURA")]
        public DateTime? VigenciaIncial { get; set; }

        [Log(true)]
        [ForceLog(true)]
        [Description("FIM FATURA")]
        public DateTime? VigenciaFinal
        {
            get;
            set;
        }

        [Log(true)]
        [ForceLog(true)]
        [Description("EMISSÃO FATURA")]
        public DateTime? Emissao { get; set; }
        [Log(false)]
        public DateTime? DataCriacao { get; set; }
        [Log(false)]
        public long UsuarioCriacao { get; set; }
        [Log(false)]
        public StatusPagamento? StatusPagamento
        {
            get => this._statusPagamento;
            // GetValueOrDefault turns an assigned null into the enum's default value. Once set,
            // the property never reads back as null.
            set => this._statusPagamento = value.GetValueOrDefault();
        }

        [Log(false)]
        public long IdParcelaPendente { get; set; }

        [Log(false)]
        public ObservableCollection<VendedorParcela> Vendedores { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => this.Validate;

        /// <summary>
        /// These flags stay false until the four-argument Validate sets them. They then persist, so
        /// later parameterless calls, including those made through ValidationEvent, reuse the last
        /// values passed in.
        /// </summary>
        private bool _permitirVencimentoMenor;
        private bool _permitirVencimentoMaior;
        private bool _alteracao;
        private bool _percentualmaiorque100;

        public List<KeyValuePair<string, string>> Validate(bool permitirVencimentoMenor, bool permitirVencimentoMaior, bool alteracao = false, bool percentualmaiorque100 = false)
        {
            // The flags must be stored before delegating, because the parameterless overload reads
            // them from the fields rather than taking parameters.
            _permitirVencimentoMenor = permitirVencimentoMenor;
            _permitirVencimentoMaior = permitirVencimentoMaior;
            _alteracao = alteracao;
            _percentualmaiorque100 = percentualmaiorque100;
            return Validate();
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            // Every later check appends to this list, and all checks run, so one call reports
            // every failing field instead of stopping at the first.
            List<KeyValuePair<string, string>> list = ValidationHelper.AddValue();
            // Each optional date is checked only when present. It must lie between 1753-01-01 and
            // 9999-12-31 at midnight, so a time later on 9999-12-31 is also rejected.
            if (this.Emissao.HasValue && (DateTime.Compare(this.Emissao.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.Emissao.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(list, "Emissao|EMISSÃO", string.Format(Messages.DataInvalida), true);
            if (this.VigenciaFinal.HasValue && (DateTime.Compare(this.VigenciaFinal.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.VigenciaFinal.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(list, "VigenciaFinal|VIGÊNCIA FINAL", string.Format(Messages.DataInvalida), true);
            if (this.VigenciaIncial.HasValue && (DateTime.Compare(this.VigenciaIncial.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.VigenciaIncial.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(list, "VigenciaIncial|VIGÊNCIA INICIAL", string.Format(Messages.DataInvalida), true);
            if (this.DataCredito.HasValue && (DateTime.Compare(this.DataCredito.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.DataCredito.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(list, "DataCredito|DATA DE CRÉDITO", string.Format(Messages.DataInvalida), true);
            if (this.DataRecebimento.HasValue && (DateTime.Compare(this.DataRecebimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.DataRecebimento.Value, new DateTime(9999, 12, 31)) > 0))
                ValidationHelper.AddValue(list, "DataRecebimento|DATA RECEBIMENTO", string.Format(Messages.DataInvalida), true);
            // Vencimento is not nullable, so it is always checked. A default DateTime (year 1)
            // fails this range test.
            if (DateTime.Compare(this.Vencimento, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.Vencimento, new DateTime(9999, 12, 31)) > 0)
                ValidationHelper.AddValue(list, "Vencimento", string.Format(Messages.DataInvalida), true);
            if (this.NumeroParcela == 0)
                ValidationHelper.AddValue(list, "NumeroParcela|NÚMERO DA PARCELA", Messages.Obrigatorio, true);
            if (this.Valor == 0M)
                ValidationHelper.AddValue(list, "Valor", Messages.Obrigatorio, true);
            // A zero commission percentage is an error unless the document is invoice-based. A
            // document whose TipoRecebimento is null counts as not Fatura through
            // GetValueOrDefault.
            if (this.Comissao == 0M && this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura)
                ValidationHelper.AddValue(list, "Comissao|COMISSÃO", Messages.Obrigatorio, true);
            // Above 100 is allowed only when the document is Fatura and the caller passed
            // percentualmaiorque100. For example, 120 on a Fatura document without that flag is
            // still rejected.
            if (this.Comissao > 100M && (this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura || !_percentualmaiorque100))
                ValidationHelper.AddValue(list, "Comissao|% COMISSÃO", "MAIOR QUE 100%", true);
            // Receipt and credit dates must come as a pair. Either one alone produces an error
            // naming the missing one.
            if (this.DataRecebimento.HasValue && !this.DataCredito.HasValue)
                ValidationHelper.AddValue(list, "DataCredito|DATA DE CRÉDITO", Messages.Obrigatorio, true);
            if (this.DataCredito.HasValue && !this.DataRecebimento.HasValue)
                ValidationHelper.AddValue(list, "DataRecebimento|DATA RECEBIMENTO", Messages.Obrigatorio, true);
            // During a write-off both dates are required even when neither is set. In that case
            // this block adds two errors that the pair check above did not.
            if (this.Baixando)
            {
                if (!this.DataRecebimento.HasValue)
                    ValidationHelper.AddValue(list, "DataRecebimento|DATA DE RECEBIMENTO", Messages.Obrigatorio, true);
                if (!this.DataCredito.HasValue)
                    ValidationHelper.AddValue(list, "DataCredito|DATA DE CRÉDITO", Messages.Obrigatorio, true);
            }
            // Outside alteration mode, any receipt or credit date requires a non-zero
            // ValorRealizado.
            if (!_alteracao && (this.DataCredito.HasValue || this.DataRecebimento.HasValue) && this.ValorRealizado == 0M)
                ValidationHelper.AddValue(list, "ValorRealizado|VALOR REALIZADO", Messages.Obrigatorio, true);
            if (this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura && this.SubTipo == SubTipo.ParcelaNormal)
            {
                // With a single installment, its absolute value may not exceed the absolute
                // premium plus tolerance. With a premium of 1000 and a tolerance of 5, a value of
                // 1006 is flagged. A null tolerance makes the lifted sum null and the comparison
                // false.
                if (this.Documento.NumeroParcelas == 1M)
                {
                    decimal valor = Math.Abs(this.Valor);
                    decimal premioTotal = Math.Abs(this.Documento.PremioTotal);
                    decimal? tolerancia = this.Documento.Controle?.Seguradora?.Tolerancia;
                    decimal? limite = premioTotal + tolerancia;
                    if (valor > limite)
                        ValidationHelper.AddValue(list, "Valor", Messages.ValorParcelaInvalido, true);
                }
                else
                {
                    decimal valor = Math.Abs(this.Valor);
                    decimal premioTotal = Math.Abs(this.Documento.PremioTotal);
                    decimal? tolerancia = this.Documento.Controle?.Seguradora?.Tolerancia;
                    decimal? limite = premioTotal + tolerancia - this.Documento.NumeroParcelas;
                    // The limit is the premium plus tolerance minus the installment count. With a
                    // premium of 1000, tolerance 5 and 4 installments, the limit is 1001. The
                    // magnitude must also exceed the tolerance itself before it is flagged. A null
                    // tolerance makes the limit null, the comparison false, and nothing is added.
                    if (valor > limite && valor > this.Documento.Controle?.Seguradora?.Tolerancia)
                        ValidationHelper.AddValue(list, "Valor", Messages.ValorParcelaInvalido, true);
                }
            }
            // The sum check runs only when the document's installment list has exactly
            // NumeroParcelas entries, and it adds only normal installments. Here a null tolerance
            // counts as 0.
            bool somaInvalida = false;
            if (this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura && this.SubTipo == SubTipo.ParcelaNormal && this.Documento.Parcelas != null && this.Documento.NumeroParcelas == this.Documento.Parcelas.Count)
            {
                decimal somaParcelas = Math.Abs(this.Documento.Parcelas.Where(x => x.SubTipo == SubTipo.ParcelaNormal).Sum(x => x.Valor));
                decimal premioTotal = Math.Abs(this.Documento.PremioTotal);
                decimal? tolerancia = this.Documento.Controle?.Seguradora?.Tolerancia;
                if (somaParcelas > premioTotal + tolerancia.GetValueOrDefault())
                    somaInvalida = this.NumeroParcela == this.Documento.NumeroParcelas;
            }
            if (somaInvalida)
                ValidationHelper.AddValue(list, "Valor", Messages.ValorParcelaInvalido, true);
            if (!_permitirVencimentoMaior && this.Documento.Vigencia2.HasValue)
            {
                // A due date after the document's Vigencia2 is an error, except when the
                // Controle's Ramo has Id 23.
                if (this.Vencimento > this.Documento.Vigencia2.Value && this.Documento.Controle?.Ramo?.Id != 23L)
                    ValidationHelper.AddValue(list, "Vencimento", Messages.VencimentoMaior, true);
            }
            // Because && binds tighter than ||, installment 1 may fall up to 30 days before
            // Vigencia1, and that test applies only when Vigencia1 is set. Any other installment
            // may not fall before Vigencia1 at all. Both tests are skipped when
            // permitirVencimentoMenor was passed.
            if (!_permitirVencimentoMenor && (this.Documento.Vigencia1 > DateTime.MinValue && NumeroParcela == 1 && Vencimento < this.Documento.Vigencia1.AddDays(-30.0) || NumeroParcela != 1 && this.Vencimento < this.Documento.Vigencia1))
                ValidationHelper.AddValue(list, "Vencimento", Messages.VencimentoMenor, true);

            // From here on only invoice-based documents are checked. All other documents return
            // with the errors gathered so far.
            if (this.Documento == null || this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura)
                return list;
            if (string.IsNullOrWhiteSpace(this.Fatura))
                ValidationHelper.AddValue(list, "Fatura", Messages.Obrigatorio, true);
            else if (this.Fatura.Length > 50)
                ValidationHelper.AddValue(list, "Fatura", string.Format(Messages.MaiorQueLimite, 50), true);
            // A zero net invoice value is treated as missing.
            if (this.ValorLiquidoFatura == 0M)
                ValidationHelper.AddValue(list, "ValorLiquidoFatura|VALOR LÍQUIDO DA FATURA", Messages.Obrigatorio, true);
            if (!this.VigenciaIncial.HasValue)
                ValidationHelper.AddValue(list, "VigenciaIncial|VIGÊNCIA INICIAL", Messages.Obrigatorio, true);
            if (!this.VigenciaFinal.HasValue)
                ValidationHelper.AddValue(list, "VigenciaFinal|VIGÊNCIA FINAL", Messages.Obrigatorio, true);
            if (!this.Emissao.HasValue)
                ValidationHelper.AddValue(list, "Emissao|EMISSÃO", Messages.Obrigatorio, true);
            if (!string.IsNullOrWhiteSpace(this.Extrato) && this.Extrato.Length > 50)
                ValidationHelper.AddValue(list, "Extrato", string.Format(Messages.MaiorQueLimite, 50), true);
            // An invoice period ending after the document's Vigencia2 is rejected unless
            // permitirVencimentoMaior was passed.
            if (this.VigenciaFinal.HasValue && this.Documento.Vigencia2.HasValue)
            {
                if (this.VigenciaFinal.Value > this.Documento.Vigencia2.Value && !_permitirVencimentoMaior)
                    ValidationHelper.AddValue(list, "VigenciaFinal|VIGÊNCIA FINAL", Messages.VencimentoMaior, true);
            }
            // A non-zero received commission requires a receipt date.
            if (!this.DataRecebimento.HasValue && this.ValorComissao != 0M && this.Documento.TipoRecebimento.GetValueOrDefault() == TipoRecebimento.Fatura)
                ValidationHelper.AddValue(list, "DataRecebimento|DATA RECEBIMENTO", Messages.Obrigatorio, true);
            if (this.Documento.TipoRecebimento.GetValueOrDefault() != TipoRecebimento.Fatura && this.Documento.Parcelas != null && this.Documento.Parcelas.Any(x => x.NumeroParcela < this.NumeroParcela && !x.DataRecebimento.HasValue))
                ValidationHelper.AddValue(list, "DataRecebimento|DATA RECEBIMENTO", Messages.BaixaInvalida, true);
            if (this.DataRecebimento.HasValue && this.ValorComissao != 0M && this.Documento.TipoRecebimento.GetValueOrDefault() == TipoRecebimento.Fatura)
            {
                // The received commission is compared against ValorExtrato, or against
                // ValorLiquidoFatura when ValorExtrato is zero.
                decimal valorBase = this.ValorExtrato == 0M ? this.ValorLiquidoFatura : this.ValorExtrato;
                int comparacao;
                // The operand order flips with the sign of the base, so for both signs an error
                // means the commission is larger in magnitude. With a base of 200 and a commission
                // of 250, 200.CompareTo(250) is -1, which is flagged. With a base of -200 and a
                // commission of -250, (-250).CompareTo(-200) is -1, which is also flagged.
                if (!(valorBase > 0M))
                    comparacao = this.ValorComissao.CompareTo(valorBase);
                else
                    comparacao = valorBase.CompareTo(this.ValorComissao);
                if (comparacao < 0)
                    ValidationHelper.AddValue(list, "ValorComissao|RECEBIDO", "VALOR RECEBIDO MAIOR QUE VALOR PARCELA", true);
            }
            return list;
        }
    }
}
