/*
 * Holds one detail line of an extrato (document, installment, status, dates, amounts and text
 * fields) and checks it with Validate, which gathers one error entry per failed field check. Text
 * getters upper-case on read while the setters keep the raw value. Only Selecionado raises
 * PropertyChanged, so a bound view is told about changes to that flag alone. ValidationEvent hands
 * Validate out as a delegate and is kept out of JSON.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using System;
using System.Collections.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Gestor.Model.Domain.Seguros
{
    public class DetalheExtrato : DomainBase, IDomain, INotifyPropertyChanged
    {
        private bool _selecionado;
        /// <summary>
        /// Starts as true; nothing in this class changes or reads it.
        /// </summary>
        public bool IsNormal = true;
        public bool Selecionado
        {
            get { return _selecionado; }
            // OnPropertyChanged takes the name "Selecionado" from CallerMemberName.
            set { _selecionado = value; OnPropertyChanged(); }
        }

        private string _cliente;
        private string _apolice;
        private string _endosso;
        private string _numeroParcela;
        private string _historico;

        public DetalheExtrato()
        {
        }

        public Extrato Extrato { get; set; }

        public long? Documento { get; set; }
        public long? Parcela { get; set; }
        public StatusParcela? Status { get; set; }
        public SubTipo? SubTipo { get; set; }
        public bool Corrigir { get; set; }
        public string Cliente { get => _cliente?.ToUpper(); set => _cliente = value; }
        /// <summary>
        /// Apolice, Endosso and NumeroParcela are upper-cased and trimmed on read, while Cliente
        /// and Historico are only upper-cased, so leading or trailing spaces survive there.
        /// </summary>
        public string Apolice { get => _apolice?.ToUpper().Trim(); set => _apolice = value; }
        public string Endosso { get => _endosso?.ToUpper().Trim(); set => _endosso = value; }
        public string NumeroParcela { get => _numeroParcela?.ToUpper().Trim(); set => _numeroParcela = value; }
        public DateTime? Recebimento { get; set; }
        public DateTime? Credito { get; set; }
        public decimal? Valor { get; set; }
        public decimal? Comissao { get; set; }
        public decimal? ValorComissao { get; set; }
        public string Historico { get => _historico?.ToUpper(); set => _historico = value; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public List<KeyValuePair<string, string>> Validate()
        {
            // Each failed check below adds its field name and message to this list.
            var keyValuePairs = ValidationHelper.AddValue();

            // Accepted dates run from 1753-01-01 00:00 to 9999-12-31 00:00 inclusive; 9999-12-31
            // 08:00 compares greater than the upper bound and is rejected.
            if (Recebimento.HasValue)
                if (DateTime.Compare(Recebimento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Recebimento.Value, new DateTime(9999, 12, 31)) > 0)
                    ValidationHelper.AddValue(keyValuePairs, nameof(Recebimento), string.Format(Resources.Messages.DataInvalida), true);
                // The if above has a single nested if as its body, so this Credito check runs
                // whether or not Recebimento has a value.
                if (Credito.HasValue)
                    if (DateTime.Compare(Credito.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(Credito.Value, new DateTime(9999, 12, 31)) > 0)
                        ValidationHelper.AddValue(keyValuePairs, nameof(Credito), string.Format(Resources.Messages.DataInvalida), true);

            // Lengths are taken from the getters, so the policy fields are measured after
            // trimming: " ABC " counts as 3. Null or whitespace-only values skip the check.
            if (!string.IsNullOrWhiteSpace(Cliente) && Cliente.Length > 100)
                ValidationHelper.AddValue(keyValuePairs, nameof(Cliente),
                    string.Format(Resources.Messages.MaiorQueLimite, 100), true);

            if (!string.IsNullOrWhiteSpace(Apolice) && Apolice.Length > 30)
                ValidationHelper.AddValue(keyValuePairs, nameof(Apolice),
                    string.Format(Resources.Messages.MaiorQueLimite, 30), true);

            if (!string.IsNullOrWhiteSpace(Endosso) && Endosso.Length > 20)
                ValidationHelper.AddValue(keyValuePairs, nameof(Endosso),
                    string.Format(Resources.Messages.MaiorQueLimite, 20), true);

            if (!string.IsNullOrWhiteSpace(NumeroParcela) && NumeroParcela.Length > 4)
                ValidationHelper.AddValue(keyValuePairs, nameof(NumeroParcela),
                    string.Format(Resources.Messages.MaiorQueLimite, 4), true);

            // Historico is not length-checked; every other check found adds to this result.
            return keyValuePairs;
        }
    }
}
