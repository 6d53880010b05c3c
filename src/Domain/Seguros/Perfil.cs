/*
 * Holds a profile record linked to a Cliente and a Controle, with personal data and nullable
 * answers about usage, garages and residence, and validates it. Nome is the only property
 * normalized on read. Validate reports every failure as a property name and a message; Nome and
 * Relacao are required, and the other checks run only when a value is present.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Validation;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using Gestor.Model.Helper;

namespace Gestor.Model.Domain.Seguros
{
    public class Perfil : DomainBase, IDomain
    {
        /// <summary>
        /// _nome is upper-cased on read; the two CEP fields are returned exactly as stored and are
        /// formatted only during validation.
        /// </summary>
        private string _nome, _cepCirculacao, _cepPernoite;

        #region Properties Documento

        public Cliente Cliente { get; set; }
        public Controle Controle { get; set; }
        public bool? UsoProfissional { get; set; }
        public bool? SeguroVida { get; set; }
        public Antifurto? AntiFurto { get; set; }
        public bool? EstenderCobertura { get; set; }
        public int? VeiculoResidencia { get; set; }
        public string Cpf { get; set; }
        public string Habilitacao { get; set; }
        public DateTime? Nascimento { get; set; }
        public string Nome
        {
            get { return _nome != null ? _nome.ToUpper() : _nome; }
            set { _nome = value; }
        }
        public Relacao? Relacao { get; set; }
        public GaragemTrabalhoEstudo? GaragemTrabalho { get; set; }
        public GaragemTrabalhoEstudo? GaragemEstudo { get; set; }
        public GaragemResidencia? GaragemResidencia { get; set; }
        public TipoResidencia? TipoResidencia { get; set; }
        public UsoDependetes? UsoDependentes { get; set; }
        public DistanciaTrabalho? DistanciaResidenciaTrabalho { get; set; }
        public Ocupacao? Ocupacao { get; set; }
        public Sexo? Sexo { get; set; }
        public TempoHabilitacao? TempoHabilitacao { get; set; }
        public EstadoCivil? EstadoCivil { get; set; }
        public string KmMensal { get; set; }
        public string CepPernoite
        {
            get { return _cepPernoite; }
            set { _cepPernoite = value; }
        }
        public string CepCirculacao
        {
            get { return _cepCirculacao; }
            set { _cepCirculacao = value; }
        }
        public bool? Isencao { get; set; }
        #endregion

        #region Validacoes

        /// <summary>
        /// Exposes Validate as a delegate; JsonIgnore keeps it out of Newtonsoft.Json
        /// serialization.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            var errorList = ValidationHelper.AddValue();

            // Accepts dates from 1753-01-01 through midnight of 9999-12-31 inclusive. A time later
            // on 9999-12-31 compares greater and fails, as does 1752-12-31, and a null Nascimento
            // skips the check.
            if (Nascimento.HasValue && (DateTime.Compare(Nascimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Nascimento.Value, new DateTime(9999, 12, 31)) > 0))
                errorList.AddValue("Nascimento", string.Format(Messages.DataInvalida));

            // Nome is measured after upper-casing, and a blank name yields only Obrigatorio, never
            // the length error as well.
            if (string.IsNullOrWhiteSpace(Nome))
                errorList.AddValue("Nome", Messages.Obrigatorio);
            else if (Nome.Length > 255)
                errorList.AddValue("Nome", string.Format(Messages.MaiorQueLimite, 255));

            // The null-conditional length is null for a null string, and comparing null with 5 is
            // false, so null passes while "123456" fails.
            if (KmMensal?.Length > 5)
                errorList.AddValue("KmMensal", string.Format(Messages.MaiorQueLimite, 5));

            if (Habilitacao?.Length > 15)
                errorList.AddValue("Habilitacao", string.Format(Messages.MaiorQueLimite, 15));

            // Relacao is the only required enum; every other nullable answer may stay unset.
            if (!Relacao.HasValue)
                errorList.AddValue("Relacao", Messages.Obrigatorio);

            if (!string.IsNullOrWhiteSpace(Cpf) && !ValidationHelper.ValidacaoDocumento(Cpf))
                errorList.AddValue("Cpf", Messages.Invalido);

            // FormataCep runs before ValidacaoCep, so an unformatted stored value can still pass;
            // the formatted result is not written back to the property.
            if (!string.IsNullOrWhiteSpace(CepPernoite) && !ValidationHelper.ValidacaoCep(ValidationHelper.FormataCep(CepPernoite)))
                errorList.AddValue("CepPernoite", Messages.Invalido);

            if (!string.IsNullOrWhiteSpace(CepCirculacao) && !ValidationHelper.ValidacaoCep(ValidationHelper.FormataCep(CepCirculacao)))
                errorList.AddValue("CepCirculacao", Messages.Invalido);

            return errorList;
        }
        #endregion
    }
}
