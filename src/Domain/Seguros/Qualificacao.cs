/*
 * Stores nine decimal figures for three tiers: net premium, average commission and result.
 * According to the Description labels, suffix 1 is bronze, 2 prata and 3 ouro. Validate, exposed
 * through ValidationEvent, imposes no rule on them. Log arranges them into three groups, each with
 * one heading and three tier rows, formatted in Brazilian Portuguese culture.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Ferramentas;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Qualificacao
    /// </summary>
    public class Qualificacao : DomainBase, IDomain
    {
        #region Properties


        /// <summary>
        /// Premio
        /// </summary>
        [Log(true)]
        [Description("PRÊMIO LÍQUIDO BROZE")]
        public decimal Liquido1 { get; set; }

        /// <summary>
        /// Premio
        /// </summary>
        [Log(true)]
        [Description("PRÊMIO LÍQUIDO PRATA")]
        public decimal Liquido2 { get; set; }

        /// <summary>
        /// Premio
        /// </summary>
        [Log(true)]
        [Description("PRÊMIO LÍQUIDO OURO")]
        public decimal Liquido3 { get; set; }

        /// <summary>
        /// Comissao
        /// </summary>
        [Log(true)]
        [Description("MÉDIA DE COMISSÃO BRONZE")]
        public decimal Comissao1 { get; set; }

        /// <summary>
        /// Comissao
        /// </summary>
        [Log(true)]
        [Description("MÉDIA DE COMISSÃO PRATA")]
        public decimal Comissao2 { get; set; }

        /// <summary>
        /// Comissao
        /// </summary>
        [Log(true)]
        [Description("MÉDIA DE COMISSÃO OURO")]
        public decimal Comissao3 { get; set; }

        /// <summary>
        /// Resultado
        /// </summary>
        [Log(true)]
        [Description("RESULTADO BRONZE")]
        public decimal Resultado1 { get; set; }

        /// <summary>
        /// Resultado
        /// </summary>
        [Log(true)]
        [Description("RESULTADO PRATA")]
        public decimal Resultado2 { get; set; }

        /// <summary>
        /// Resultado
        /// </summary>
        [Log(true)]
        [Description("RESULTADO OURO")]
        public decimal Resultado3 { get; set; }
        #endregion

        #region IDomain

        //events
        [JsonIgnore]
        public Func<System.Collections.Generic.List<KeyValuePair<string, string>>> ValidationEvent
        {
            // Returns a delegate to Validate bound to this instance; the JsonIgnore attribute
            // keeps it out of JSON.
            get { return Validate; }
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<KeyValuePair<string, string>> Validate()
        {
            // No checks are run: the result is whatever AddValue() creates with nothing added, so
            // any values, including zero or negative ones, pass.
            return ValidationHelper.AddValue();
        }

        #endregion

        /// <summary>
        /// Metodo utilizado para gerar o log de alterações do TI
        /// </summary>
        /// <returns></returns>
        public List<TupleList> Log()
        {
            // Builds three groups in a fixed order (premium, commission, result), each opened by a
            // heading ending in "$" with an empty value and followed by indented BRONZE, PRATA and
            // OURO rows.
            return new List<TupleList>() {
                new TupleList() {
                    // pt-BR formatting with the default format uses a comma, adds no thousands
                    // separator and keeps the decimal's scale, so 1234.50m is logged as "1234,50"
                    // and 0m as "0"; the third slot of every row is empty.
                    Tuples = new ObservableCollection<Tuple<string,string,string>>() {
                        new Tuple<string, string, string>("PRÊMIO LÍQUIDO$", "", ""),
                        new Tuple<string, string, string>("   BRONZE", Liquido1.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   PRATA", Liquido2.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   OURO", Liquido3.ToString(new CultureInfo("pt-BR")), ""),
                    }
                },
                new TupleList() {
                    Tuples = new ObservableCollection<Tuple<string,string,string>>() {
                        new Tuple<string, string, string>("MÉDIA DE COMISSÃO$", "", ""),
                        new Tuple<string, string, string>("   BRONZE", Comissao1.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   PRATA", Comissao2.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   OURO", Comissao3.ToString(new CultureInfo("pt-BR")), ""),
                    }
                },
                new TupleList() {
                    Tuples = new ObservableCollection<Tuple<string,string,string>>() {
                        new Tuple<string, string, string>("RESULTADO$", "", ""),
                        new Tuple<string, string, string>("   BRONZE", Resultado1.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   PRATA", Resultado2.ToString(new CultureInfo("pt-BR")), ""),
                        new Tuple<string, string, string>("   OURO", Resultado3.ToString(new CultureInfo("pt-BR")), ""),
                    }
                }
            };
        }
    }
}
