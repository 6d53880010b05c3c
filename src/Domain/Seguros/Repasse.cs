/*
 * Models a transfer rule tied to a seller, insurer and line, with separate values for new and
 * renewal business. Validate checks that the type, incidence, payment form and base fit together
 * and collects errors keyed by field name; ValidationEvent exposes it as a delegate. Log flattens
 * the current values into label/value rows.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using Gestor.Model.Validation;
using Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class Repasse : DomainBase, IDomain
    {
        private string _incidenciaVendedor = "";
        private string _pgtoVendedor = "";
        public Vendedor Vendedor { get; set; }

        public long? Seguradora { get; set; }

        public Ramo Ramo { get; set; }

        public decimal ValorNovo { get; set; }
        public decimal ValorRenovacao { get; set; }
        public TipoRepasse? Tipo { get; set; }
        public TipoIncidencia? Incidencia { get; set; }
        public FormaRepasse? Forma { get; set; }
        public BaseRepasse? Base { get; set; }
        public bool Ativo { get; set; }

        public List<VinculoRepasse> Vinculo { get; set; }

        /// <summary>
        /// Both description properties are recomputed from the current enum on every read, so they
        /// follow later changes to Incidencia or Forma.
        /// </summary>
        public string IncidenciaVendedor { get => _incidenciaVendedor = Funcoes.GetDescription(Incidencia); }
        public string PagtoVendedor { get => _pgtoVendedor = Funcoes.GetDescription(Forma); }

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialized output; the delegate simply hands back
        /// Validate.
        /// </summary>
        [JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent { get => (Validate); }
        public List<KeyValuePair<string, string>> Validate()
        {
            var error = ValidationHelper.AddValue();

            if (Vendedor == null)
                ValidationHelper.AddValue(error, "Vendedor", Messages.Obrigatorio);

            // The value checks are skipped only for Misto. A null Tipo still compares unequal to
            // Misto, so with Tipo unset and ValorNovo 0, both Tipo and ValorNovo are reported.
            if (Tipo != TipoRepasse.Misto && ValorNovo == 0)
                ValidationHelper.AddValue(error, "ValorNovo", Messages.Obrigatorio);

            if (Tipo != TipoRepasse.Misto && ValorRenovacao == 0)
                ValidationHelper.AddValue(error, "ValorRenovacao", Messages.Obrigatorio);

            if (Tipo == null)
                ValidationHelper.AddValue(error, "Tipo", Messages.Obrigatorio);

            // Incidencia is required only when payment is by Recebimento; with other forms it may
            // stay null.
            if (Incidencia == null && Forma == FormaRepasse.Recebimento)
                ValidationHelper.AddValue(error, "Incidencia", Messages.Obrigatorio);

            if (Forma == null)
                ValidationHelper.AddValue(error, "Forma", Messages.Obrigatorio);

            if (Forma != null && Forma != FormaRepasse.Recebimento)
            {
                if (Base == null)
                    ValidationHelper.AddValue(error, "Base", Messages.Obrigatorio);

                // With Forma Prazo the base must be Vencimento. A null Base here yields both
                // Obrigatorio and Invalido on the same key, because null differs from Vencimento.
                if (Forma == FormaRepasse.Prazo && Base != BaseRepasse.Vencimento)
                    ValidationHelper.AddValue(error, "Base", Messages.Invalido);
            }

            // This is the reverse rule: Recebimento takes no base, so any Base value set alongside
            // it is rejected.
            if (Forma != null && Forma == FormaRepasse.Recebimento && Base != null)
            {
                ValidationHelper.AddValue(error, "Base", Messages.Invalido);
            }

            return error;
        }

        /// <summary>
        /// Builds one group of label/value rows, each with an empty third slot. Amounts use the
        /// "##.00" pattern, so 0.5 prints as ".50" with no leading digit, and the decimal separator
        /// follows the current culture.
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList> {
                new TupleList {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<Tuple<string, string, string>>()
                    {
                        new Tuple<string, string, string>("TIPO", Funcoes.GetDescription(Tipo), ""),
                        new Tuple<string, string, string>("VALOR NOVO", string.Format("{0:##.00}", ValorNovo), ""),
                        new Tuple<string, string, string>("VALOR RENOVAÇÃO", string.Format("{0:##.00}", ValorRenovacao), ""),
                        new Tuple<string, string, string>("INCIDÊNCIA", Funcoes.GetDescription(Incidencia), ""),
                        new Tuple<string, string, string>("FORMA PAGAMENTO", Funcoes.GetDescription(Forma), ""),
                        new Tuple<string, string, string>("BASE PAGAMENTO", Funcoes.GetDescription(Base), ""),
                        new Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", "")
                }
                }
            };
        }
    }
}
