/*
 * Describes a company with address fields inherited from EnderecoBase, plus contact data, social
 * links and branding. Getters normalize text on each read (upper case and trim, or lower case for
 * e-mails), so validation and the change log both see the normalized forms. Validate collects
 * field errors as name/message pairs and also rewrites the social links and Site so that they
 * carry a scheme, which changes the object. Log turns the same fields into a labelled change-log
 * block.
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

namespace Gestor.Model.Domain.Common
{
    public class Empresa : EnderecoBase, IDomain
    {
        private string _nome;
        private string _documento;
        private string _serial;
        private string _site;
        private string _email;
        private string _primeiroPrefixo;
        private string _primeiroTelefone;
        private string _segundoPrefixo;
        private string _segundoTelefone;
        private string _quantidadeFiliais;
        private string _responsavel;
        private string _emailResponsavel;
        /// <summary>
        /// The phone types are nullable so that an unset value can be told apart and defaulted in
        /// the getters below.
        /// </summary>
        private TipoTelefone? _tipo1;
        private TipoTelefone? _tipo2;

        public string Nome
        {
            get { return _nome?.ToUpper(); }
            set { _nome = value; }
        }
        /// <summary>
        /// NomeSocial has no backing field and is returned exactly as set, unlike Nome.
        /// </summary>
        public string NomeSocial { get; set; }
        public string Documento
        {
            get { return _documento?.ToUpper().Trim(); }
            set { _documento = value; }
        }

        public string Serial
        {
            get { return _serial?.ToUpper().Trim(); }
            set { _serial = value; }
        }

        public TipoTelefone TipoTelefone1
        {
            // Unset and Nenhum both read as Comercial, so this property never returns Nenhum;
            // setting Nenhum stores it, but it still reads back as Comercial.
            get { return !_tipo1.HasValue || _tipo1 == TipoTelefone.Nenhum ? TipoTelefone.Comercial : _tipo1.Value; }
            set { _tipo1 = value; }
        }

        public TipoTelefone TipoTelefone2
        {
            // Same defaulting as TipoTelefone1, kept separately in _tipo2.
            get { return !_tipo2.HasValue || _tipo2 == TipoTelefone.Nenhum ? TipoTelefone.Comercial : _tipo2.Value; }
            set { _tipo2 = value; }
        }
        public string Site
        {
            // Only trimmed and not upper-cased, so a path such as "/Contato" keeps its case.
            get { return _site?.Trim(); }
            set { _site = value; }
        }

        public string Email
        {
            get { return _email?.ToLower().Trim(); }
            set { _email = value; }
        }

        public string PrimeiroPrefixo
        {
            get { return _primeiroPrefixo?.ToUpper().Trim(); }
            set { _primeiroPrefixo = value; }
        }

        public string PrimeiroTelefone
        {
            get { return _primeiroTelefone?.ToUpper().Trim(); }
            set { _primeiroTelefone = value; }
        }

        public string SegundoPrefixo
        {
            get { return _segundoPrefixo?.ToUpper().Trim(); }
            set { _segundoPrefixo = value; }
        }

        public string SegundoTelefone
        {
            get { return _segundoTelefone?.ToUpper().Trim(); }
            set { _segundoTelefone = value; }
        }

        /// <summary>
        /// QuantidadeFuncionarios is numeric, while QuantidadeFiliais below is free text that is
        /// upper-cased and trimmed.
        /// </summary>
        public long QuantidadeFuncionarios { get; set; }

        public string QuantidadeFiliais
        {
            get { return _quantidadeFiliais?.ToUpper().Trim(); }
            set { _quantidadeFiliais = value; }
        }

        public string Responsavel
        {
            get { return _responsavel?.ToUpper(); }
            set { _responsavel = value; }
        }

        public string EmailResponsavel
        {
            get { return _emailResponsavel?.ToLower().Trim(); }
            set { _emailResponsavel = value; }
        }

        /// <summary>
        /// These are stored as set. Validate limits SenhaAdmin to 90 characters and adds a scheme
        /// to Facebook, Instagram, Linkdin and Twitter, but it leaves Whatsapp and WhatsappSinistro
        /// untouched.
        /// </summary>
        public string SenhaAdmin { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Linkdin { get; set; }
        public string Whatsapp { get; set; }
        public string WhatsappSinistro { get; set; }
        public string Twitter { get; set; }

        /// <summary>
        /// Localizacao, the logo fields and MaxFileSize are neither checked by Validate nor listed
        /// in Log.
        /// </summary>
        public string Localizacao { get; set; }
        public byte[] Logo { get; set; }
        public string LogoId { get; set; }
        public int MaxFileSize { get; set; }

        /// <summary>
        /// Kept out of Newtonsoft.Json serialization; it exposes Validate as a delegate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Checks the fields in a fixed order. Each field's checks form an if/else chain that stops
        /// at the first failure, so a field adds at most one entry. The scheme rewrites at the end
        /// run whether or not any check failed.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            // This list is passed to every later AddValue call and is returned at the end.
            var inconsistencias = ValidationHelper.AddValue();

            // Documento reads trimmed, so a value of only spaces counts as missing;
            // ValidationHelper.ValidacaoDocumento is consulted only when a value exists.
            if (string.IsNullOrWhiteSpace(Documento))
                ValidationHelper.AddValue(inconsistencias, nameof(Documento), Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoDocumento(Documento))
                ValidationHelper.AddValue(inconsistencias, nameof(Documento), Messages.Invalido);

            // The limit applies to the trimmed value, so 18 characters wrapped in two spaces (20
            // raw) pass.
            if (string.IsNullOrWhiteSpace(Serial))
                ValidationHelper.AddValue(inconsistencias, nameof(Serial), Messages.Obrigatorio);
            else if (Serial.Length > 18)
                ValidationHelper.AddValue(inconsistencias, nameof(Serial), string.Format(Messages.MaiorQueLimite, 18));

            // Site is optional; only its length is checked, counting the scheme prefix that is
            // added below when it has none.
            if (!string.IsNullOrWhiteSpace(Site) && (Site.Contains("http") ? Site : "http://" + Site).Length > 80)
                ValidationHelper.AddValue(inconsistencias, nameof(Site), string.Format(Messages.MaiorQueLimite, 80));

            // SenhaAdmin is optional and untrimmed, so surrounding spaces count toward its
            // 90-character limit.
            if (!string.IsNullOrWhiteSpace(SenhaAdmin) && SenhaAdmin.Length > 90)
                ValidationHelper.AddValue(inconsistencias, nameof(SenhaAdmin), string.Format(Messages.MaiorQueLimite, 90));

            // Nome is upper-cased but not trimmed, so leading or trailing spaces count toward its
            // 60-character limit.
            if (string.IsNullOrWhiteSpace(Nome))
                ValidationHelper.AddValue(inconsistencias, nameof(Nome), Messages.Obrigatorio);
            else if (Nome.Length > 60)
                ValidationHelper.AddValue(inconsistencias, nameof(Nome), string.Format(Messages.MaiorQueLimite, 60));


            // Cep and the address fields below come from EnderecoBase; Cep and Estado are checked
            // through ValidationHelper, the rest only by length.
            if (string.IsNullOrWhiteSpace(Cep))
                ValidationHelper.AddValue(inconsistencias, nameof(Cep), Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoCep(Cep))
                ValidationHelper.AddValue(inconsistencias, nameof(Cep), Messages.Invalido);

            // Limits differ per field: Endereco 60, Numero 10, Complemento 100, Bairro 150, Cidade
            // 30.
            if (string.IsNullOrWhiteSpace(Endereco))
                ValidationHelper.AddValue(inconsistencias, nameof(Endereco), Messages.Obrigatorio);
            else if (Endereco.Length > 60)
                ValidationHelper.AddValue(inconsistencias, nameof(Endereco), string.Format(Messages.MaiorQueLimite, 60));

            if (string.IsNullOrWhiteSpace(Numero))
                ValidationHelper.AddValue(inconsistencias, nameof(Numero), Messages.Obrigatorio);
            else if (Numero.Length > 10)
                ValidationHelper.AddValue(inconsistencias, nameof(Numero), string.Format(Messages.MaiorQueLimite, 10));

            if (!string.IsNullOrWhiteSpace(Complemento) && Complemento.Length > 100)
                ValidationHelper.AddValue(inconsistencias, nameof(Complemento), string.Format(Messages.MaiorQueLimite, 100));

            if (string.IsNullOrWhiteSpace(Bairro))
                ValidationHelper.AddValue(inconsistencias, nameof(Bairro), Messages.Obrigatorio);
            else if (Bairro.Length > 150)
                ValidationHelper.AddValue(inconsistencias, nameof(Bairro), string.Format(Messages.MaiorQueLimite, 150));

            if (string.IsNullOrWhiteSpace(Cidade))
                ValidationHelper.AddValue(inconsistencias, nameof(Cidade), Messages.Obrigatorio);
            else if (Cidade.Length > 30)
                ValidationHelper.AddValue(inconsistencias, nameof(Cidade), string.Format(Messages.MaiorQueLimite, 30));

            if (string.IsNullOrWhiteSpace(Estado))
                ValidationHelper.AddValue(inconsistencias, nameof(Estado), Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEstado(Estado))
                ValidationHelper.AddValue(inconsistencias, nameof(Estado), Messages.Invalido);

            // Format is tested before length, so a malformed 60-character address yields only
            // Invalido; MaiorQueLimite appears only for well-formed addresses over 50 characters.
            if (string.IsNullOrWhiteSpace(Email))
                ValidationHelper.AddValue(inconsistencias, nameof(Email), Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEmail(Email))
                ValidationHelper.AddValue(inconsistencias, nameof(Email), Messages.Invalido);
            else if (Email.Length > 50)
                ValidationHelper.AddValue(inconsistencias, nameof(Email), string.Format(Messages.MaiorQueLimite, 50));

            // Same three-step chain as Email, so EmailResponsavel is required too.
            if (string.IsNullOrWhiteSpace(EmailResponsavel))
                ValidationHelper.AddValue(inconsistencias, nameof(EmailResponsavel), Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEmail(EmailResponsavel))
                ValidationHelper.AddValue(inconsistencias, nameof(EmailResponsavel), Messages.Invalido);
            else if (EmailResponsavel.Length > 50)
                ValidationHelper.AddValue(inconsistencias, nameof(EmailResponsavel), string.Format(Messages.MaiorQueLimite, 50));

            if (!string.IsNullOrEmpty(Facebook) && !Facebook.Contains("http"))
                Facebook = "https://" + Facebook.Trim();

            if (!string.IsNullOrEmpty(Instagram) && !Instagram.Contains("http"))
                Instagram = "https://" + Instagram.Trim();

            if (!string.IsNullOrEmpty(Linkdin) && !Linkdin.Contains("http"))
                Linkdin = "https://" + Linkdin.Trim();

            if (!string.IsNullOrEmpty(Twitter) && !Twitter.Contains("http"))
                Twitter = "https://" + Twitter.Trim();

            if (!string.IsNullOrEmpty(Site) && !Site.Contains("http"))
                Site = "http://" + Site.Trim();

            // The rewrites above are applied even when inconsistencies were found.
            return inconsistencias;
        }

        /// <summary>
        /// Builds one TupleList of 19 label/value pairs with an empty third column, reading values
        /// through the normalizing getters. Blank text shows as "", while QuantidadeFuncionarios
        /// always shows as a number such as "0". Complemento, the phone types, SenhaAdmin, the
        /// social links and the logo fields are left out.
        /// </summary>
        public List<TupleList> Log()
        {
            var log = new List<TupleList>
            {
                new TupleList
                {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>
                    {
                        new System.Tuple<string,string,string>("DOCUMENTO (CPF/CNPJ)"  ,string.IsNullOrWhiteSpace(Documento)           ?"":Documento  ,""),
                        new System.Tuple<string,string,string>("NÚMERO DE SÉRIE"  ,string.IsNullOrWhiteSpace(Serial)                 ?"":Serial  ,""),
                        new System.Tuple<string,string,string>("NOME"            ,string.IsNullOrWhiteSpace(Nome)                 ?"":Nome    ,""),
                        new System.Tuple<string,string,string>("CEP"             ,string.IsNullOrWhiteSpace(Cep)                  ?"":Cep     ,""),
                        new System.Tuple<string,string,string>("ENDEREÇO"        ,string.IsNullOrWhiteSpace(Endereco)             ?"":Endereco,""),
                        new System.Tuple<string,string,string>("NÚMERO"          ,string.IsNullOrWhiteSpace(Numero)               ?"":Numero  ,""),
                        new System.Tuple<string,string,string>("BAIRRO"          ,string.IsNullOrWhiteSpace(Bairro)               ?"":Bairro  ,""),
                        new System.Tuple<string,string,string>("CIDADE"          ,string.IsNullOrWhiteSpace(Cidade)               ?"":Cidade  ,""),
                        new System.Tuple<string,string,string>("ESTADO"          ,string.IsNullOrWhiteSpace(Estado)               ?"":Estado  ,""),
                        new System.Tuple<string,string,string>("SITE"            ,string.IsNullOrWhiteSpace(Site)                 ?"":Site    ,""),
                        new System.Tuple<string,string,string>("E-MAIL"          ,string.IsNullOrWhiteSpace(Email)                ?"":Email   ,""),
                        new System.Tuple<string,string,string>("PRIMEIRO PREFIXO",string.IsNullOrWhiteSpace(PrimeiroPrefixo)        ?"":PrimeiroPrefixo,""),
                        new System.Tuple<string,string,string>("PRIMEIRO TELEFONE",string.IsNullOrWhiteSpace(PrimeiroTelefone)     ?"":PrimeiroTelefone,""),
                        new System.Tuple<string,string,string>("SEGUNDO PREFIXO" ,string.IsNullOrWhiteSpace(SegundoPrefixo)        ?"":SegundoPrefixo,""),
                        new System.Tuple<string,string,string>("SEGUNDO TELEFONE",string.IsNullOrWhiteSpace(SegundoTelefone)       ?"":SegundoTelefone,""),
                        new System.Tuple<string,string,string>("NÚMERO DE FILIAIS",string.IsNullOrWhiteSpace(QuantidadeFiliais)    ?"":QuantidadeFiliais,""),
                        new System.Tuple<string,string,string>("NÚMERO DE FUNCIONÁRIOS",QuantidadeFuncionarios.ToString()         ,""),
                        new System.Tuple<string,string,string>("RESPONSÁVEL FINANCEIRO" ,string.IsNullOrWhiteSpace(Responsavel)   ?"":Responsavel,""),
                        new System.Tuple<string,string,string>("E-MAIL DO RESPONSÁVEL"  ,string.IsNullOrWhiteSpace(EmailResponsavel)  ?"":EmailResponsavel,"")
                    }
                }
            };

            return log;
        }
    }
}
