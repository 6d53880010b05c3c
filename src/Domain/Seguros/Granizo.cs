/*
 * Holds an address-based record tied to an Item, with crop and site text, optional state and
 * federal subsidy amounts, an area and a note. Validate collects field errors as key/message
 * pairs. The static Log turns an item's record and its coverage list into label/value rows for
 * display. The address fields Cep, Endereco, Numero, Complemento, Bairro, Cidade and Estado come
 * from EnderecoBase. Log reads item.Granizo and item.Coberturas rather than this instance, so both
 * must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class Granizo : EnderecoBase, IDomain
    {
        /// <summary>
        /// The backing fields keep the value as assigned; the getters return it uppercased on every
        /// read, and null stays null.
        /// </summary>
        private string _cultura;
        private string _sitio;
        private string _observacao;

        public Item Item { get; set; }

        public string Cultura
        {
            get { return this._cultura?.ToUpper(); }
            set { this._cultura = value; }
        }

        public string Sitio
        {
            get { return this._sitio?.ToUpper(); }
            set { this._sitio = value; }
        }

        public decimal? SubsidioEstadual { get; set; }
        public decimal? SubsidioFederal { get; set; }
        public string Area { get; set; }

        public string Observacao
        {
            get { return this._observacao?.ToUpper(); }
            set { this._observacao = value; }
        }

        /// <summary>
        /// Exposes Validate as a delegate bound to this instance; JsonIgnore keeps it out of
        /// serialized output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => this.Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            // Starts from the list returned by AddValue() with no arguments; each failed check
            // appends the property name as key, a resource message as value and the flag true.
            var validations = ValidationHelper.AddValue();
            // Blank and invalid are exclusive here, so a field gets at most one Cep message:
            // Obrigatorio when blank, otherwise Invalido when the format check fails.
            if (string.IsNullOrWhiteSpace(this.Cep))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Cep)}", $"{Messages.Obrigatorio}", true);
            }
            else if (!ValidationHelper.ValidacaoCep(this.Cep))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Cep)}", $"{Messages.Invalido}", true);
            }
            if (string.IsNullOrWhiteSpace(this.Cultura))
            {
                ValidationHelper.AddValue(validations, $"{nameof(Cultura)}", $"{Messages.Obrigatorio}", true);
            }
            // The length limit is tested only on non-blank text, so a blank value yields just
            // Obrigatorio; a 61-character value gets MaiorQueLimite formatted with 60.
            if (!string.IsNullOrWhiteSpace(this.Cultura) && this.Cultura.Length > 60)
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Cultura)}", string.Format(Messages.MaiorQueLimite, 60), true);
            }
            if (string.IsNullOrWhiteSpace(this.Sitio))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Sitio)}", $"{Messages.Obrigatorio}", true);
            }
            if (!string.IsNullOrWhiteSpace(this.Sitio) && this.Sitio.Length > 100)
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Sitio)}", string.Format(Messages.MaiorQueLimite, 100), true);
            }
            // Endereco, Numero, Bairro and Cidade are only required to be non-blank; Complemento,
            // Area and both subsidies are not checked at all.
            if (string.IsNullOrWhiteSpace(Endereco))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Endereco)}", $"{Messages.Obrigatorio}", true);
            }
            if (string.IsNullOrWhiteSpace(Numero))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Numero)}", $"{Messages.Obrigatorio}", true);
            }
            if (string.IsNullOrWhiteSpace(Bairro))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Bairro)}", $"{Messages.Obrigatorio}", true);
            }
            if (string.IsNullOrWhiteSpace(Cidade))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Cidade)}", $"{Messages.Obrigatorio}", true);
            }
            // Estado follows the same exclusive pattern as Cep: blank gives Obrigatorio, and only
            // a non-blank value is passed to ValidacaoEstado.
            if (string.IsNullOrWhiteSpace(Estado))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Estado)}", $"{Messages.Obrigatorio}", true);
            }
            else if (!ValidationHelper.ValidacaoEstado(Estado))
            {
                ValidationHelper.AddValue(validations, $"{nameof(this.Estado)}", $"{Messages.Invalido}", true);
            }
            // Checks run in a fixed order and all of them run, so one call reports every failing
            // field rather than stopping at the first.
            return validations;
        }

        /// <summary>
        /// Builds two groups of (label, value, "") tuples: the record's fields in a fixed order,
        /// then the coverages.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var tupleList = new List<TupleList>();
            // Blank text becomes "" and other text is uppercased; each subsidy is "" when null,
            // otherwise pt-BR currency such as "R$ 1.234,50".
            tupleList.Add(new TupleList()
            {
                Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>()
                {
                    new System.Tuple<string, string, string>("CEP", string.IsNullOrWhiteSpace(item.Granizo.Cep) ? "" : item.Granizo.Cep, ""),
                    new System.Tuple<string, string, string>("ENDEREÇO", string.IsNullOrWhiteSpace(item.Granizo.Endereco) ? "" : item.Granizo.Endereco.ToUpper(), ""),
                    new System.Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(item.Granizo.Numero) ? "" : item.Granizo.Numero, ""),
                    new System.Tuple<string, string, string>("COMPLEMENTO", string.IsNullOrWhiteSpace(item.Granizo.Complemento) ? "" : item.Granizo.Complemento.ToUpper(), ""),
                    new System.Tuple<string, string, string>("BAIRRO", string.IsNullOrWhiteSpace(item.Granizo.Bairro) ? "" : item.Granizo.Bairro.ToUpper(), ""),
                    new System.Tuple<string, string, string>("CIDADE", string.IsNullOrWhiteSpace(item.Granizo.Cidade) ? "" : item.Granizo.Cidade.ToUpper(), ""),
                    new System.Tuple<string, string, string>("ESTADO", string.IsNullOrWhiteSpace(item.Granizo.Estado) ? "" : item.Granizo.Estado.ToUpper(), ""),
                    new System.Tuple<string, string, string>("CULTURA", string.IsNullOrWhiteSpace(item.Granizo.Cultura) ? "" : item.Granizo.Cultura.ToUpper(), ""),
                    new System.Tuple<string, string, string>("SÍTIO", string.IsNullOrWhiteSpace(item.Granizo.Sitio) ? "" : item.Granizo.Sitio.ToUpper(), ""),
                    new System.Tuple<string, string, string>("SUBSÍDIO FEDERAL", item.Granizo.SubsidioFederal == null ? "" : item.Granizo.SubsidioFederal.HasValue ? item.Granizo.SubsidioFederal.GetValueOrDefault().ToString("C", new CultureInfo("pt-BR", false)) : null, ""),
                    new System.Tuple<string, string, string>("SUBSÍDIO ESTADUAL", item.Granizo.SubsidioEstadual == null ? "" : item.Granizo.SubsidioEstadual.HasValue ? item.Granizo.SubsidioEstadual.GetValueOrDefault().ToString("C", new CultureInfo("pt-BR", false)) : null, ""),
                    new System.Tuple<string, string, string>("OBSERVAÇÕES", string.IsNullOrWhiteSpace(item.Granizo.Observacao) ? "" : item.Granizo.Observacao.ToUpper(), "")
                }
            });
            // The second group opens with a label ending in "$", like the per-coverage labels
            // below; field rows carry no such mark.
            var tupleListCoberturas = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>()
            {
                new System.Tuple<string, string, string>("COBERTURAS$", "", "")
            };
            // Each coverage adds five rows: a numbered label, then Observacao, Premio, Franquia
            // and Lmi. Numbers come from IndexOf + 1, so three coverages are labelled COBERTURA 1
            // to 3; a repeated entry reuses the number of its first occurrence.
            foreach (Cobertura cobertura in item.Coberturas)
            {
                tupleListCoberturas.Add(new System.Tuple<string, string, string>($"   COBERTURA {item.Coberturas.IndexOf(cobertura) + 1}$", "", ""));
                tupleListCoberturas.Add(new System.Tuple<string, string, string>($"      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cobertura.Observacao) ? "" : cobertura.Observacao.ToUpper(), ""));
                // Premio, Franquia and Lmi are formatted as pt-BR currency with no blank case,
                // unlike the subsidies above.
                tupleListCoberturas.Add(new System.Tuple<string, string, string>($"      PRÊMIO", cobertura.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                tupleListCoberturas.Add(new System.Tuple<string, string, string>($"      FRANQUIA", cobertura.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                tupleListCoberturas.Add(new System.Tuple<string, string, string>($"      L.M.I.", cobertura.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }
            // The coverage group is always added, so an item with no coverages still gets a second
            // group holding only the header row.
            tupleList.Add(new TupleList() { Tuples = tupleListCoberturas });
            return tupleList;
        }
    }
}
