/*
 * Describes an entry tied to a company by IdEmpresa, with address fields from EnderecoBase plus a
 * name, an e-mail and a phone. Getters normalize on read, Validate checks only Nome, and Log lists
 * four fields for the change log.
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
    public class Socio : EnderecoBase, IDomain
    {
        private string _nome;
        private string _email;
        private string _prefixo;
        private string _telefone;

        /// <summary>
        /// IdEmpresa is a plain long that reads 0 until set; Excluido is a flag with no logic here.
        /// </summary>
        public long IdEmpresa { get; set; }
        public bool Excluido { get; set; }

        /// <summary>
        /// Nome carries both the Log and the Name attributes; it is upper-cased but not trimmed.
        /// </summary>
        [Log(true)]
        [Name(true)]
        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        /// <summary>
        /// These Description labels match the labels Log uses below; the e-mail is lower-cased and
        /// trimmed on read.
        /// </summary>
        [Log(true)]
        [Description("E-MAIL")]
        public string Email
        {
            get { return _email?.ToLower().Trim(); }
            set { _email = value; }
        }

        [Log(true)]
        [Description("PREFIXO")]
        public string Prefixo
        {
            get { return _prefixo?.ToUpper().Trim(); }
            set { _prefixo = value; }
        }

        [Log(true)]
        [Description("TELEFONE")]
        public string Telefone
        {
            get { return _telefone?.ToUpper().Trim(); }
            set { _telefone = value; }
        }

        /// <summary>
        /// JsonIgnore keeps this delegate to Validate out of Newtonsoft.Json output.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Checks only Nome; unlike Empresa, the e-mail, the phone and the inherited address fields
        /// are not validated here.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            var inconsistencias = ValidationHelper.AddValue();

            // Untrimmed length counts, so a 58-character name with three trailing spaces is 61
            // long and is reported as over the 60 limit.
            if (string.IsNullOrWhiteSpace(Nome))
                ValidationHelper.AddValue(inconsistencias, nameof(Nome), Messages.Obrigatorio);
            else if (Nome.Length > 60)
                ValidationHelper.AddValue(inconsistencias, nameof(Nome), string.Format(Messages.MaiorQueLimite, 60));

            return inconsistencias;
        }

        /// <summary>
        /// Builds a one-block change log of label, value and an empty third column; empty fields
        /// show as "".
        /// </summary>
        public List<TupleList> Log()
        {
            // Values come through the getters, so Email appears lower-cased and the other three
            // upper-cased.
            var log = new List<TupleList>
            {
                new TupleList
                {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>
                    {
                        new System.Tuple<string,string,string>("NOME"           ,string.IsNullOrWhiteSpace(Nome)              ?"":Nome    ,""),
                        new System.Tuple<string,string,string>("E-MAIL"         ,string.IsNullOrWhiteSpace(Email)             ?"":Email   ,""),
                        new System.Tuple<string,string,string>("PREFIXO"        ,string.IsNullOrWhiteSpace(Prefixo)           ?"":Prefixo ,""),
                        new System.Tuple<string,string,string>("TELEFONE"       ,string.IsNullOrWhiteSpace(Telefone)          ?"":Telefone,"")
                    }
                }
            };

            return log;
        }
    }
}
