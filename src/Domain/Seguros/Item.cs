/*
 * Models one insured item of a document and checks its data, returning field-and-message pairs.
 * Validate first checks the item's own order and description, then reads
 * Documento.Controle.Ramo.Id to decide which attached detail object must be present and which of
 * its validators to call, appending the results to one list. The two-argument Validate stores its
 * flags in fields, and the parameterless Validate and ValidationEvent read them, so the flags stay
 * in effect for later calls. Only Selecionado raises PropertyChanged.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    public class Item : DomainBase, IDomain, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _selecionado;
        private string _descricao;
        private string _status;
        private string _statusInclusao;
        private string _observacao;
        /// <summary>
        /// These flags are passed only to Auto.Validate; they keep the values from the last
        /// two-argument Validate call, with _config starting as true.
        /// </summary>
        private bool _fabricanteBranco;
        private bool _config = true;

        public bool Selecionado
        {
            get { return _selecionado; }
            // The event fires only when the value actually changes, so setting the same value
            // again does not notify listeners.
            set
            {
                if (value != _selecionado)
                {
                    _selecionado = value;
                    OnPropertyChanged();
                }
            }
        }
        public Documento Documento { get; set; }
        public long? Substituido { get; set; }
        public long? Substituicao { get; set; }
        public long? Endosso { get; set; }
        public int? Ordem { get; set; }
        public long? IdDocumentoCancelado { get; set; }
        /// <summary>
        /// The getter returns the stored text in upper case and leaves the stored value as it is;
        /// null stays null. Status, StatusInclusao and Observacao work the same way.
        /// </summary>
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }
        public bool Cancelado { get; set; }
        public bool Sinistrado { get; set; }
        public TipoEndosso? TipoEndosso { get; set; }
        public string Status
        {
            get { return _status?.ToUpper(); }
            set { _status = value; }
        }
        public string StatusInclusao
        {
            get { return _statusInclusao?.ToUpper(); }
            set { _statusInclusao = value; }
        }
        public string Observacao
        {
            get { return _observacao?.ToUpper(); }
            set { _observacao = value; }
        }
        public IList<ControleSinistro> Sinistros { get; set; }
        public IList<Cobertura> Coberturas { get; set; }
        public Auto Auto { get; set; }
        public Patrimonial Patrimonial { get; set; }
        public Aeronautico Aeronautico { get; set; }
        public RiscosDiversos RiscosDiversos { get; set; }
        public Granizo Granizo { get; set; }
        public Vida Vida { get; set; }
        public Sinistro Sinistro { get; set; }
        public Consorcio Consorcio { get; set; }
        public IList<TitularesVida> Titulares { get; set; }

        /// <summary>
        /// The delegate is excluded from JSON. It calls the parameterless Validate, so it uses
        /// whatever flags were stored last.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The flags are stored before validating, so later parameterless calls reuse them; for
        /// example, after Validate(false), a call to ValidationEvent still passes config false to
        /// Auto.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate(bool config, bool fabricanteBranco = false)
        {
            _config = config;
            _fabricanteBranco = fabricanteBranco;
            return Validate();
        }

        public List<KeyValuePair<string, string>> Validate()
        {
            var lista = ValidationHelper.AddValue();

            // Only null and 0 are rejected, so a negative order passes this check.
            if (Ordem == null || Ordem == 0) ValidationHelper.AddValue(lista, "Ordem", Messages.Invalido);
            // The length limit is checked only when the description has non-blank text; an empty
            // or whitespace description gets only the required message.
            if (String.IsNullOrWhiteSpace(Descricao)) { ValidationHelper.AddValue(lista, "Descricao", Messages.Obrigatorio); }
            else { if (Descricao.Length > 250) ValidationHelper.AddValue(lista, "Descricao", string.Format(Messages.MaiorQueLimite, 250)); }

            // Without a document, only the item's own errors are returned and no detail object is
            // checked.
            if (Documento == null) return lista;

            // When Documento is set, Controle and its Ramo must be set too, because Ramo.Id is
            // read directly. Each branch adds a required message when its detail object is null
            // and otherwise adds that object's errors.
            switch (Documento.Controle.Ramo.Id)
            {
                #region Auto
                // Only this branch passes the stored flags on to the detail validator.
                case 5:
                case 37:
                    if (Auto == null) { ValidationHelper.AddValue(lista, "Auto", Messages.Obrigatorio); }
                    else { lista.AddRange(Auto.Validate(_config, _fabricanteBranco)); }
                    break;
                #endregion
                #region ResidencialEmpresarial
                case 1:
                case 2:
                case 3:
                case 15:
                case 18:
                case 30:
                    if (Patrimonial == null) { ValidationHelper.AddValue(lista, "Patrimonial", Messages.Obrigatorio); }
                    else { lista.AddRange(Patrimonial.Validate()); }
                    break;
                #endregion
                #region Outros
                case 4:
                case 8:
                case 11:
                case 12:
                case 14:
                case 16:
                case 17:
                case 19:
                case 32:
                case 33:
                case 34:
                case 35:
                // Any id without its own case, including ids not listed here, falls into this
                // branch and requires RiscosDiversos.
                default:
                    if (RiscosDiversos == null) { ValidationHelper.AddValue(lista, "RiscosDiversos", Messages.Obrigatorio); }
                    else { lista.AddRange(RiscosDiversos.Validate()); }
                    break;
                #endregion
                #region Rural
                // Id 31 takes this branch even though its label comes after default, because C#
                // chooses a case by its label and not by its position. Each titular is validated
                // here.
                case 31:
                    if (RiscosDiversos == null) { ValidationHelper.AddValue(lista, "RiscosDiversos", Messages.Obrigatorio); }
                    else { lista.AddRange(RiscosDiversos.Validate()); }

                    if (Titulares != null && Titulares.Count > 0)
                    {
                        foreach (var titular in Titulares)
                        {
                            lista.AddRange(titular.Validate());
                        }
                    }
                    break;
                #endregion
                #region Granizo
                case 20:
                    if (Granizo == null) { ValidationHelper.AddValue(lista, "Granizo", Messages.Obrigatorio); }
                    else { lista.AddRange(Granizo.Validate()); }
                    break;
                #endregion
                #region Patrimonial
                // This id also requires Patrimonial, but it calls ValidateGarantia instead of the
                // Validate used for the ResidencialEmpresarial ids.
                case 38:
                    if (Patrimonial == null) { ValidationHelper.AddValue(lista, "Patrimonial", Messages.Obrigatorio); }
                    else { lista.AddRange(Patrimonial.ValidateGarantia()); }
                    break;
                #endregion
                #region Aeronautico
                case 13:
                    if (Aeronautico == null) { ValidationHelper.AddValue(lista, "Aeronautico", Messages.Obrigatorio); }
                    else { lista.AddRange(Aeronautico.Validate()); }
                    break;
                #endregion
                #region Consorcio
                case 36:
                    if (Consorcio == null) { ValidationHelper.AddValue(lista, "Consorcio", Messages.Obrigatorio); }
                    else { lista.AddRange(Consorcio.Validate()); }
                    break;
                #endregion
                #region Vida
                case 6:
                case 7:
                case 9:
                case 10:
                case 47:
                case 53:
                case 66:
                    if (Vida == null) { ValidationHelper.AddValue(lista, "Vida", Messages.Obrigatorio); }
                    else { lista.AddRange(Vida.Validate()); }

                    // Titulares are validated for every id in this group except 6; for 6, only
                    // Vida is checked.
                    if (Titulares != null && Titulares.Count > 0 && Documento.Controle.Ramo.Id != 6)
                    {
                        foreach (var titular in Titulares)
                        {
                            lista.AddRange(titular.Validate());
                        }
                    }
                    break;
                #endregion
            }

            return lista;
        }
    }
}
