/*
 * Holds the consórcio details of an item and turns an item's consórcio and coverage data into
 * labelled rows. Validate requires only BensConsorcio. The static Log reads item.Consorcio and
 * item.Coberturas, so both must be non-null or it throws. It returns two TupleList groups: the
 * first holds the four consórcio fields, and the second holds a heading row followed by five rows
 * per coverage.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class Consorcio : DomainBase, IDomain
    {
        public Item Item { get; set; }

        private string _bensConsorcio;
        /// <summary>
        /// These texts read back uppercased while the fields keep the assigned values.
        /// </summary>
        public string BensConsorcio { get => _bensConsorcio?.ToUpper(); set => _bensConsorcio = value; }

        private string _grupo;
        public string Grupo { get => _grupo?.ToUpper(); set => _grupo = value; }

        private string _cota;
        public string Cota { get => _cota?.ToUpper(); set => _cota = value; }

        private decimal? _valorCredito;
        public decimal? ValorCredito { get => _valorCredito; set => _valorCredito = value; }

        private string _observacao;
        public string Observacao { get => _observacao?.ToUpper(); set => _observacao = value; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var result = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(BensConsorcio))
                ValidationHelper.AddValue(result, nameof(BensConsorcio), Ptg.Messages.Obrigatorio);

            return result;
        }

        /// <summary>
        /// Money values are formatted as pt-BR currency, so 1500.5 shows as R$ 1.500,50. Missing
        /// text and a null credit value become empty strings, and the third element of every tuple
        /// is left empty.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            List<TupleList> listaTuplas = new List<TupleList>();

            listaTuplas.Add(new TupleList()
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>()
                {
                    new Tuple<string,string,string>("DESCRIÇÃO", string.IsNullOrWhiteSpace(item.Consorcio.BensConsorcio) ? "" : item.Consorcio.BensConsorcio, ""),
                    new Tuple<string,string,string>("GRUPO", string.IsNullOrWhiteSpace(item.Consorcio.Grupo) ? "" : item.Consorcio.Grupo, ""),
                    new Tuple<string,string,string>("COTA", string.IsNullOrWhiteSpace(item.Consorcio.Cota) ? "" : item.Consorcio.Cota, ""),
                    new Tuple<string,string,string>("VALOR CRÉDITO", item.Consorcio.ValorCredito.HasValue ? item.Consorcio.ValorCredito.Value.ToString("C", new CultureInfo("pt-BR")) : "", "")
                }
            });

            // The coverage group starts with this heading row even when the item has no coverages.
            var coberturas = new ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string,string,string>("COBERTURAS$",  "", "")
            };

            foreach (var cobertura in item.Coberturas)
            {
                // The number shown comes from the coverage's position as found by IndexOf plus
                // one, so the first coverage is labelled COBERTURA 1. Each lookup scans the list
                // again.
                coberturas.Add(new Tuple<string,string,string>($"   COBERTURA {item.Coberturas.IndexOf(cobertura) + 1}$", "", ""));
                // Observacao is already uppercased by its getter; a blank note becomes an empty
                // string.
                coberturas.Add(new Tuple<string,string,string>("      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cobertura.Observacao) ? "" : cobertura.Observacao.ToUpper(), ""));
                coberturas.Add(new Tuple<string,string,string>("      PRÊMIO", cobertura.Premio.ToString("C", new CultureInfo("pt-BR")), ""));
                coberturas.Add(new Tuple<string,string,string>("      FRANQUIA", cobertura.Franquia.ToString("C", new CultureInfo("pt-BR")), ""));
                coberturas.Add(new Tuple<string,string,string>("      L.M.I.", cobertura.Lmi.ToString("C", new CultureInfo("pt-BR")), ""));
            }

            listaTuplas.Add(new TupleList()
            {
                Tuples = coberturas
            });

            return listaTuplas;
        }
    }
}
