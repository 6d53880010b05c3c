/*
 * Holds an item's Vida details, validation and a log view. Validate always checks Plano, then,
 * only when Item.Documento is present and its Ramo id is 7, 10 or 53, also requires the four
 * partner and employee counts and capitals. The static Log turns an Item's Vida fields and
 * coverages into label/value tuples in two TupleList blocks.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    public class Vida : DomainBase, IDomain
    {
        private string _plano;

        public Item Item { get; set; }

        /// <summary>
        /// Getter upper-cases on every read, so "plano a" is seen as "PLANO A"; the stored value
        /// keeps its casing and null stays null.
        /// </summary>
        public string Plano
        {
            get { return _plano?.ToUpper(); }
            set { _plano = value; }
        }

        public int? Socios { get; set; }

        public int? Funcionarios { get; set; }

        public decimal? CapitalSocios { get; set; }

        public decimal? CapitalFuncionarios { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// Exposes Validate as a delegate; JsonIgnore keeps it out of Newtonsoft serialization.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            // Each failed rule appends a key/message pair, and all failures are returned together.
            var validacao = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Plano))
                ValidationHelper.AddValue(validacao, "Plano", Messages.Obrigatorio);

            // Without a document there is no Ramo to test, so only the Plano rule applies; past
            // here Controle and Ramo are read without null checks and must be set.
            if (Item?.Documento == null)
                return validacao;

            var idRamo = Item.Documento.Controle.Ramo.Id;

            if (idRamo == 7 ||
                idRamo == 10 ||
                idRamo == 53)
            {
                // Null or negative fails while zero passes; keys combine property name and label
                // as "Name|LABEL".
                if (Socios == null || Socios < 0)
                    ValidationHelper.AddValue(validacao, "Socios|SÓCIOS", Messages.Obrigatorio);

                if (Funcionarios == null || Funcionarios < 0)
                    ValidationHelper.AddValue(validacao, "Funcionarios|FUNCIONÁRIOS", Messages.Obrigatorio);

                if (CapitalSocios == null || CapitalSocios < 0)
                    ValidationHelper.AddValue(validacao, "CapitalSocios|CAPITAL SÓCIO", Messages.Obrigatorio);

                if (CapitalFuncionarios == null || CapitalFuncionarios < 0)
                    ValidationHelper.AddValue(validacao, "CapitalFuncionarios|CAPITAL FUNCIONÁRIO", Messages.Obrigatorio);
            }

            return validacao;
        }

        /// <summary>
        /// item, item.Vida and item.Coberturas must be non-null. Null values become empty strings,
        /// the third tuple element is always empty, and the titulares and beneficiários rows repeat
        /// Socios and Funcionarios.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var tuplasDocumento = new List<TupleList>();

            tuplasDocumento.Add(new TupleList
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>
                {
                    new Tuple<string, string, string>("PLANO", string.IsNullOrWhiteSpace(item.Vida.Plano)? "" : item.Vida.Plano, ""),
                    new Tuple<string, string, string>("DESCRIÇÃO", string.IsNullOrWhiteSpace(item.Descricao)? "" : item.Descricao.ToUpper(), ""),
                    new Tuple<string, string, string>("SÓCIOS", item.Vida.Socios == null? "" : item.Vida.Socios.ToString(),""),
                    new Tuple<string, string, string>("CAPITAL SÓCIO", item.Vida.CapitalSocios == null ? "" : item.Vida.CapitalSocios.ToString(),""),
                    new Tuple<string, string, string>("FUNCIONÁRIOS", item.Vida.Funcionarios == null? "" : item.Vida.Funcionarios.ToString(), ""),
                    new Tuple<string, string, string>("CAPITAL FUNCIONÁRIOS", item.Vida.CapitalFuncionarios == null?"":item.Vida.CapitalFuncionarios.ToString(),""),
                    new Tuple<string, string, string>("QUANTIDADE DE TITULARES", item.Vida.Socios == null?"":item.Vida.Socios.ToString(), ""),
                    new Tuple<string, string, string>("QUANTIDADE DE BENEFICIÁRIOS", item.Vida.Funcionarios == null?"":item.Vida.Funcionarios.ToString(), "")
                }
            });

            // Starts with a header entry whose label ends in "$" and whose value is empty; each
            // coverage adds such a header plus four indented rows.
            var tuplasCoberturas = new ObservableCollection<Tuple<string, string, string>>();

            tuplasCoberturas.Add(new Tuple<string, string, string>("COBERTURAS$", "", ""));

            foreach (var cob in item.Coberturas)
            {
                // Number is IndexOf + 1, so the first is "COBERTURA 1"; the same object listed
                // twice gets the first index's number both times.
                tuplasCoberturas.Add(new Tuple<string, string, string>($"   COBERTURA {item.Coberturas.IndexOf(cob) + 1}$", "", ""));
                tuplasCoberturas.Add(new Tuple<string, string, string>($"      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cob.Observacao)? "": cob.Observacao.ToUpper(), ""));
                // Currency format with pt-BR culture and user overrides off, so 1234.5 prints as
                // R$ 1.234,50.
                tuplasCoberturas.Add(new Tuple<string, string, string>($"      PRÊMIO", cob.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                tuplasCoberturas.Add(new Tuple<string, string, string>($"      FRANQUIA", cob.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                tuplasCoberturas.Add(new Tuple<string, string, string>($"      L.M.I.",cob.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }

            tuplasDocumento.Add(new TupleList { Tuples = tuplasCoberturas });

            return tuplasDocumento;
        }
    }
}
