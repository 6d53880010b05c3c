/*
 * Holds the miscellaneous-risk details of an item and builds its log rows. Validate requires an
 * observation except for one specific line of business. The static Log reads the item's
 * description, observation and coverage list into two row groups.
 */
using System.Collections.Generic;
using System.Globalization;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class RiscosDiversos : DomainBase, IDomain
    {
        private string _observacao;

        public Item Item { get; set; }
        /// <summary>
        /// The getter uppercases on every read while the setter stores the raw text, so validation
        /// and logging see the uppercase form.
        /// </summary>
        public string Observacao { get => _observacao?.ToUpper(); set => _observacao = value; }
        public decimal? SubsidioEstadual { get; set; }
        public decimal? SubsidioFederal { get; set; }
        public string Area { get; set; }
        
        [JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }
        public List<KeyValuePair<string, string>> Validate()
        {
            var error = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(this.Observacao))
            {
                // The observation is exempt only when the item's line has Id 23. When Item is null
                // the null-conditional yields null, which differs from 23, so the observation is
                // required.
                if (Item?.Documento.Controle.Ramo.Id != 23)
                {
                    ValidationHelper.AddValue(error, "Observacao", Messages.Obrigatorio);
                }
            }

            return error;
        }

        /// <summary>
        /// Works from the item passed in rather than from this instance, and reads the observation
        /// through item.RiscosDiversos.
        /// </summary>
        public static List<TupleList> Log(Item item)
        {
            var retorno = new List<TupleList>() {
                new TupleList {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>(){
                        new System.Tuple<string, string, string>("DESCRIÇÃO", string.IsNullOrWhiteSpace(item.Descricao) ? "" : item.Descricao, ""),
                        new System.Tuple<string, string, string>("OBSERVAÇÕES", string.IsNullOrWhiteSpace(item.RiscosDiversos.Observacao) ? "" : item.RiscosDiversos.Observacao.ToUpper(), "")
                    }
                }
            };


            var coberturas = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>() { new System.Tuple<string, string, string>("COBERTURAS$", "", "") };
            // Each coverage adds a numbered heading plus four rows; an empty list leaves the group
            // with only the "COBERTURAS$" header.
            foreach (Cobertura cober in item.Coberturas)
            {
                // Coverage numbers are 1-based positions taken from IndexOf.
                coberturas.Add(new System.Tuple<string, string, string>($"   COBERTURA {item.Coberturas.IndexOf(cober) + 1}$", "", ""));
                coberturas.Add(new System.Tuple<string, string, string>($"      OBSERVAÇÃO", string.IsNullOrWhiteSpace(cober.Observacao) ? "" : cober.Observacao.ToUpper(), ""));
                // Amounts use pt-BR currency formatting, so 1234.5 prints as "R$ 1.234,50".
                coberturas.Add(new System.Tuple<string, string, string>($"      PRÊMIO", cober.Premio.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new System.Tuple<string, string, string>($"      FRANQUIA", cober.Franquia.ToString("C", new CultureInfo("pt-BR", false)), ""));
                coberturas.Add(new System.Tuple<string, string, string>($"      L.M.I.", cober.Lmi.ToString("C", new CultureInfo("pt-BR", false)), ""));
            }

            retorno.Add(new TupleList() { Tuples = coberturas });

            return retorno;
        }
    }
}
