/*
 * Defines a named status with an active flag, along with its validation and a log view. Validate
 * checks the name through the upper-casing getter. Log turns the two fields into label/value
 * tuples held in a TupleList.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Seguros
{
    public class Status : DomainBase, IDomain
    {
        private string _nome;
        [Log(true), Name(true)]
        public string Nome { get => _nome?.ToUpper(); set => _nome = value; }
        [Log(true)]
        public Boolean Ativo { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent { get => Validate; }

        public List<KeyValuePair<string, string>> Validate()
        {
            var validationList = ValidationHelper.AddValue();

            // Blank or whitespace-only names get the required-field message. Only non-blank names
            // reach the length check, so one name never gets both errors.
            if (string.IsNullOrWhiteSpace(Nome))
            {
                ValidationHelper.AddValue(validationList, nameof(Nome), Messages.Obrigatorio, true);
            }
            else if (Nome.Length > 60)
            {
                // Sixty characters pass; a 61-character name gets the limit message with 60 filled
                // in.
                ValidationHelper.AddValue(validationList, nameof(Nome), string.Format(Messages.MaiorQueLimite, 60), true);
            }
            return validationList;
        }

        /// <summary>
        /// Returns one TupleList with two rows. A blank name is shown as "", Ativo as "SIM" or
        /// "NÃO", and the third tuple item is always "".
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList>()
            {
                new TupleList {

                    Tuples = new ObservableCollection<Tuple<string, string, string>>()
                    {
                        Tuple.Create("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                        Tuple.Create("ATIVO", Ativo ? "SIM" : "NÃO", ""),
                    }
                }
            };
        }
    }

    /// <summary>
    /// Wraps a collection of three-string tuples in the form that Log returns.
    /// </summary>
    public class TupleList
    {
        public ObservableCollection<Tuple<string, string, string>> Tuples { get; set; }
    }
}
