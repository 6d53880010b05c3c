/*
 * Describes a bank with an int Id, a code, a name and a site, implementing IDomain directly
 * instead of deriving from DomainBase; Nome is upper-cased on read and Site is upper-cased and
 * trimmed.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Common
{
    public class Banco : IDomain
    {
        private string _nome;
        private string _site;

        public int Id { get; set; }
        [Log(true)]
        public int Codigo { get; set; }
        [Log(true)]
        [Name(true)]
        [Description("BANCO")]
        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }
        [Log(true)]
        public string Site
        {
            get { return _site?.ToUpper().Trim(); }
            set { _site = value; }
        }

        /// <summary>
        /// JsonIgnore keeps this delegate out of Newtonsoft.Json output; it only points at
        /// Validate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Returns a new empty list on every call, so no inconsistency is reported for a bank.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var inconsistencias = new List<KeyValuePair<string, string>>();

            return inconsistencias;
        }
    }
}
