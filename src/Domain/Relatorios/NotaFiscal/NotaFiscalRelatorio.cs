/*
 * One invoice report row, with each property labelled through DescriptionAttribute and, for the
 * amounts and the date, given a Tipo tag. The selection flag and id are tagged INVALID and carry
 * no label. The five decimal amounts are stored independently, so net, gross, ISS and IR are not
 * derived from one another here. The nullable Data is tagged DATA? and may be null.
 */
using Gestor.Model.Attributes;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.NotaFiscal
{
    public class NotaFiscalRelatorio
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        [Tipo("INVALID")]
        public long Id { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR LÍQUIDO")]
        public decimal Liquido { get; set; }

        [Tipo("VALOR")]
        [Description("ISS")]
        public decimal Iss { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR BRUTO")]
        public decimal Bruto { get; set; }

        [Tipo("DATA?")]
        [Description("DATA")]
        public DateTime? Data { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("EXTRATO")]
        public string Extrato { get; set; }

        [Description("CNPJ")]
        public string Cnpj { get; set; }

        [Tipo("VALOR")]
        [Description("IR")]
        public decimal Ir { get; set; }
    }
}
