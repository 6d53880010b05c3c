/*
 * Holds the policy terms shared by the quote lines: commission and agency values, per-insurer
 * commissions, the validity dates of this policy and the previous one, prior insurer and policy
 * data, bonus, claims, guaranteed renewal and notes.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.CalculoWeb.Auto;

namespace Gestor.Model.CalculoWeb
{
    public class Seguro
    {
        public decimal Comissao { get; set; }
        public decimal Agenciamento { get; set; }
        public List<ComissaoSeguradora> ComissaoSeguradora { get; set; }
        /// <summary>
        /// These dates are non-nullable DateTime values, so a date that is never set reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime VigenciaInicial { get; set; }
        public DateTime VigenciaFinal { get; set; }
        public DateTime VigenciaFinalAnterior { get; set; }
        public string TipoSeguro { get; set; }
        public string Banco { get; set; }
        public string Bonus { get; set; }
        public string SeguradoraAnterior { get; set; }
        public string CodigoIdentificacao { get; set; }
        public string NumeroApoliceAnterior { get; set; }
        public string Sinistros { get; set; }
        public bool RenovacaoGarantida { get; set; }
        public string Observacoes { get; set; }
        public long Id { get; set; }
    }
}
