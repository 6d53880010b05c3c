/*
 * Holds a Parceiro record's name, Cgccpf, address, contact and three Ddd/Telefone pairs,
 * normalizing text only when it is read. Setters store input as given in private fields, and
 * getters return upper-cased copies, with Email lower-cased instead and the code-like fields also
 * trimmed. Validate runs its checks against those normalized getters and passes each failure to
 * ValidationHelper.AddValue as a key and a message. ValidationEvent exposes Validate as a
 * delegate. Log turns most fields into a single TupleList of label/value rows.
 */
using Gestor.Model.Attributes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Every string property has the same shape: a private field written verbatim by the setter,
    /// and a getter that normalizes on each read. Callers therefore always see normalized text,
    /// while the field keeps the input as entered.
    /// </summary>
    public class Parceiro : DomainBase, IDomain
    {
        /// <summary>
        /// These fields keep the assigned value exactly, including case and surrounding spaces.
        /// Only the property getters change it, so code that reads a field directly gets the raw
        /// input.
        /// </summary>
        private string _nome;
        private string _cep;
        private string _endereco;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private string _cidade;
        private string _uf;
        private string _cgccpf;
        private string _contato;
        private string _email;
        private string _ddd1;
        private string _telefone1;
        private string _ddd2;
        private string _telefone2;
        private string _ddd3;
        private string _telefone3;
        private string _obs;

        /// <summary>
        /// Nullable and used neither by Validate nor by Log, so leaving it unset produces no error
        /// and no log row.
        /// </summary>
        public TipoPerda? TipoPerda { get; set; }

        [Log(true), Name(true)]
        public string Nome
        {
            // A null field stays null through ?., so Validate's IsNullOrWhiteSpace check reports a
            // missing name as required instead of throwing.
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }

        /// <summary>
        /// The pattern is not anchored, so a single digit anywhere is enough: "abc" or null reads
        /// as "", while " 01310-100 " reads as "01310-100". Because this getter never returns null,
        /// the Cep check in Validate only sees values that contain a digit.
        /// </summary>
        [Log(true)]
        public string Cep { get { return _cep == null || !Regex.IsMatch(_cep, @"[0-9]+") ? "" : _cep.Trim(); } set { _cep = value; } }

        [Log(true)]
        public string Endereco
        {
            get { return _endereco?.ToUpper(); }
            set { _endereco = value; }
        }

        [Log(true), Description("NÚMERO")]
        public string Numero
        {
            get { return _numero?.ToUpper(); }
            set { _numero = value; }
        }

        [Log(true)]
        public string Complemento
        {
            get { return _complemento?.ToUpper(); }
            set { _complemento = value; }
        }


        [Log(true)]
        public string Bairro
        {
            get { return _bairro?.ToUpper(); }
            set { _bairro = value; }
        }

        [Log(true)]
        public string Cidade
        {
            get { return _cidade?.ToUpper(); }
            set { _cidade = value; }
        }

        [Log(true), Description("ESTADO")]
        public string Uf
        {
            // Trimmed as well as upper-cased, so " sp " reads back as "SP", and that form is what
            // ValidacaoEstado receives.
            get { return _uf?.ToUpper().Trim(); }
            set { _uf = value; }
        }

        [Log(true), Description("DOCUMENTO")]
        public string Cgccpf
        {
            // Trimming makes a whitespace-only document read as "", which the IsNullOrEmpty guard
            // in Validate then skips.
            get { return _cgccpf?.ToUpper().Trim(); }
            set { _cgccpf = value; }
        }

        [Log(true)]
        public string Contato
        {
            get { return _contato?.ToUpper(); }
            set { _contato = value; }
        }

        [Log(true)]
        public string Email
        {
            // Lower-cased and trimmed, so both the length limit and ValidacaoEmail apply to the
            // value without its outer spaces.
            get { return _email?.ToLower().Trim(); }
            set { _email = value; }
        }

        [Log(true), Description("PREFIXO 1")]
        public string Ddd1
        {
            get { return _ddd1?.ToUpper().Trim(); }
            set { _ddd1 = value; }
        }

        [Log(true), Description("TELEFONE 1")]
        public string Telefone1
        {
            get { return _telefone1?.ToUpper().Trim(); }
            set { _telefone1 = value; }
        }

        [Log(true), Description("PREFIXO 2")]
        public string Ddd2
        {
            get { return _ddd2?.ToUpper().Trim(); }
            set { _ddd2 = value; }
        }

        [Log(true), Description("TELEFONE 2")]
        public string Telefone2
        {
            get { return _telefone2?.ToUpper().Trim(); }
            set { _telefone2 = value; }
        }

        [Log(true), Description("PREFIXO 3")]
        public string Ddd3
        {
            get { return _ddd3?.ToUpper().Trim(); }
            set { _ddd3 = value; }
        }

        [Log(true), Description("TELEFONE 3")]
        public string Telefone3
        {
            get { return _telefone3?.ToUpper().Trim(); }
            set { _telefone3 = value; }
        }

        [Log(true), Description("OBSERVAÇÃO")]
        public string Obs
        {
            get { return _obs?.ToUpper(); }
            set { _obs = value; }
        }

        /// <summary>
        /// Kept out of Newtonsoft serialization. Each access creates a delegate bound to this
        /// instance's Validate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Every check runs regardless of earlier failures, so one call can report several
        /// problems, sometimes under the same key. Most keys hold the property name and a label
        /// separated by '|', but the Nome and Cgccpf keys carry only the property name.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()

        {

            // Starts from the collection returned by the parameterless AddValue. Each failing
            // check below hands it back to AddValue with its key and message.
            var values = ValidationHelper.AddValue();

            // A null, empty or blank name is reported as required.
            if (string.IsNullOrWhiteSpace(Nome))
                ValidationHelper.AddValue(values, "Nome", Messages.Obrigatorio);
            else if (Nome.Length > 100)
                ValidationHelper.AddValue(values, "Nome", string.Format(Messages.MaiorQueLimite, 100));

            // The document is optional: it is only validated when it has content.
            if (!string.IsNullOrEmpty(Cgccpf) && !ValidationHelper.ValidacaoDocumento(Cgccpf))
                ValidationHelper.AddValue(values, "Cgccpf", Messages.Invalido);

            // The three phone pairs are checked field by field, so a valid DDD is accepted even
            // when its Telefone is blank, and the reverse also holds.
            if (!string.IsNullOrWhiteSpace(Ddd1) && !ValidationHelper.ValidacaoPrefixo(Ddd1))
                ValidationHelper.AddValue(values, "Ddd1|PRIMEIRO DDD", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Telefone1) && !ValidationHelper.ValidacaoTelefone(Telefone1))
                ValidationHelper.AddValue(values, "Telefone1|PRIMEIRO TELEFONE", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Ddd2) && !ValidationHelper.ValidacaoPrefixo(Ddd2))
                ValidationHelper.AddValue(values, "Ddd2|SEGUNDO DDD", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Telefone2) && !ValidationHelper.ValidacaoTelefone(Telefone2))
                ValidationHelper.AddValue(values, "Telefone2|SEGUNDO TELEFONE", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Ddd3) && !ValidationHelper.ValidacaoPrefixo(Ddd3))
                ValidationHelper.AddValue(values, "Ddd3|TERCEIRO DDD", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Telefone3) && !ValidationHelper.ValidacaoTelefone(Telefone3))
                ValidationHelper.AddValue(values, "Telefone3|TERCEIRO TELEFONE", Messages.Invalido);

            // An e-mail that is both longer than 100 characters and malformed produces two entries
            // under "Email|E-MAIL".
            if (!string.IsNullOrEmpty(Email) && Email.Length > 100)
                ValidationHelper.AddValue(values, "Email|E-MAIL", string.Format(Messages.MaiorQueLimite, 100));

            if (!string.IsNullOrEmpty(Email) && !ValidationHelper.ValidacaoEmail(Email))
                ValidationHelper.AddValue(values, "Email|E-MAIL", Messages.Invalido);

            // Only reached for values containing a digit, because the Cep getter turns digit-free
            // input into "".
            if (!string.IsNullOrEmpty(Cep) && !ValidationHelper.ValidacaoCep(Cep))
                ValidationHelper.AddValue(values, "Cep|CEP", Messages.Invalido);

            if (!string.IsNullOrEmpty(Uf) && !ValidationHelper.ValidacaoEstado(Uf))
                ValidationHelper.AddValue(values, "Uf|ESTADO", Messages.Invalido);

            // int.TryParse with its default style accepts a leading sign and surrounding
            // whitespace, so "-12" and " 7 " pass, while "12A" or "S/N" is reported.
            if (!string.IsNullOrWhiteSpace(Numero) && !int.TryParse(Numero, out _))
                ValidationHelper.AddValue(values, "Numero|NÚMERO", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(Numero)) { 
                
                switch (Numero) { 

                    // Count() here counts characters, spaces included. For example, "123456"
                    // parses as an int but is flagged here for having 6 characters, and "123456A"
                    // fails both checks and gets two entries.
                    case string x when x.Count() > 5:

                        ValidationHelper.AddValue(values, "Numero|NÚMERO", Messages.Invalido);
                        break;
                }
            }

            return values;

        }

        /// <summary>
        /// Returns a single TupleList of 16 rows, each holding a label, the current value and an
        /// empty third element. Contato, Obs and TipoPerda are not included.
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList>
            {
                new TupleList
                {
                    // Blank or null values become "", so every row has a non-null value. Every
                    // value is read through its getter, so it appears already upper-cased or
                    // lower-cased and trimmed.
                    Tuples = new ObservableCollection<Tuple<string, string, string>>
                    {
                        new Tuple<string, string, string>("NOME", string.IsNullOrWhiteSpace(Nome) ? "" : Nome, ""),
                        new Tuple<string, string, string>("DOCUMENTO", string.IsNullOrWhiteSpace(Cgccpf) ? "" : Cgccpf, ""),
                        new Tuple<string, string, string>("PRIMEIRO PREFIXO", string.IsNullOrWhiteSpace(Ddd1) ? "" : Ddd1, ""),
                        new Tuple<string, string, string>("PRIMEIRO TELEFONE", string.IsNullOrWhiteSpace(Telefone1) ? "" : Telefone1, ""),
                        new Tuple<string, string, string>("SEGUNDO PREFIXO", string.IsNullOrWhiteSpace(Ddd2) ? "" : Ddd2, ""),
                        new Tuple<string, string, string>("SEGUNDO TELEFONE", string.IsNullOrWhiteSpace(Telefone2) ? "" : Telefone2, ""),
                        new Tuple<string, string, string>("TERCEIRO PREFIXO", string.IsNullOrWhiteSpace(Ddd3) ? "" : Ddd3, ""),
                        new Tuple<string, string, string>("TERCEIRO TELEFONE", string.IsNullOrWhiteSpace(Telefone3) ? "" : Telefone3, ""),
                        new Tuple<string, string, string>("E-MAIL", string.IsNullOrWhiteSpace(Email) ? "" : Email, ""),
                        new Tuple<string, string, string>("CEP", string.IsNullOrWhiteSpace(Cep) ? "" : Cep, ""),
                        new Tuple<string, string, string>("ENDEREÇO", string.IsNullOrWhiteSpace(Endereco) ? "" : Endereco, ""),
                        new Tuple<string, string, string>("NÚMERO", string.IsNullOrWhiteSpace(Numero) ? "" : Numero, ""),
                        new Tuple<string, string, string>("COMPLEMENTO", string.IsNullOrWhiteSpace(Complemento) ? "" : Complemento, ""),
                        new Tuple<string, string, string>("BAIRRO", string.IsNullOrWhiteSpace(Bairro) ? "" : Bairro, ""),
                        new Tuple<string, string, string>("CIDADE", string.IsNullOrWhiteSpace(Cidade) ? "" : Cidade, ""),
                        new Tuple<string, string, string>("ESTADO", string.IsNullOrWhiteSpace(Uf) ? "" : Uf, ""),
                    }
                }
            };
        }
    }
}
