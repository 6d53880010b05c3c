/*
 * A flat report row for a settled statement. Insurer and status come as display strings and
 * amounts as nullable decimals, while the underlying Seguros.Extrato entity is carried along in
 * Extrato. The class holds no logic.
 */
using Gestor.Model.Attributes;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.ExtratoBaixado
{
    public class ExtratoBaixadoRelatorio
    {
        /// <summary>
        /// Selecionado, Id and Extrato are tagged INVALID and have no Description, unlike every
        /// displayed column.
        /// </summary>
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Tipo("INVALID")]
        public long Id { get; set; }
        [Description("SEGURADORA")]
        public string Seguradora { get; set; }
        [Description("STATUS")]
        public string Status { get; set; }
        [Description("NÚMERO")]
        public string Numero { get; set; }
        [Description("HISTÓRICO")]
        public string Historico { get; set; }
        [Tipo("DATA?")]
        [Description("DATA")]
        public DateTime? Data { get; set; }
        [Tipo("DATA?")]
        [Description("DATA DE CRÉDITO")]
        public DateTime? DataCredito { get; set; }
        [Tipo("VALOR")]
        [Description("BRUTO")]
        public decimal? Bruto { get; set; }
        [Tipo("VALOR")]
        [Description("LÍQUIDO")]
        public decimal? Liquido { get; set; }
        [Tipo("VALOR")]
        [Description("IR")]
        public decimal? Ir { get; set; }
        [Tipo("VALOR")]
        [Description("ISS")]
        public decimal? Iss { get; set; }
        [Tipo("VALOR")]
        [Description("OUTRO")]
        public decimal? Outro { get; set; }
        [Description("OBSERVAÇÃO")]
        public string Observacao { get; set; }
        /// <summary>
        /// Qualified with Seguros so the name resolves to that namespace's Extrato, not the
        /// Relatorios.Extrato namespace of the same name.
        /// </summary>
        [Tipo("INVALID")]
        public Seguros.Extrato Extrato { get; set; }
    }
}
