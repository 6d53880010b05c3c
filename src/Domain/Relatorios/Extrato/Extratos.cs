/*
 * Report row shapes for insurer commission statements. Extrato carries one statement's amounts and
 * status, and DetalhesExtrato carries one policy instalment line with its paid value and
 * commission. InformacoesExtrato holds a statement-level summary, and SinteticoExtrato holds a
 * labelled document count. ExtratoComissao groups summary and detail rows under one insurer name
 * and one user name. Most column properties carry a DescriptionAttribute header text, and some
 * also carry a Tipo tag. The classes hold no logic, so each value is whatever the caller assigns.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Extrato
{
    /// <summary>
    /// One detail row. Policy, endorsement and instalment numbers are strings, so they are kept
    /// exactly as entered. Pagto, Comissao and ValorComissao stay null when unknown rather than
    /// defaulting to zero.
    /// </summary>
    public class DetalhesExtrato
    {
        [Description("CLIENTE")]
        public string Cliente { get; set; }
        [Description("APÓLICE")]
        public string Apolice { get; set; }
        [Description("ENDOSSO")]
        public string Endosso { get; set; }
        [Description("PARCELA")]
        public string Parcela { get; set; }
        [Tipo("VALOR")]
        [Description("VALOR PAGTO")]
        public decimal? Pagto { get; set; }
        /// <summary>
        /// Tagged PERCENTUAL, unlike the two amounts beside it that are tagged VALOR. This holds a
        /// rate, not a money value.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("% COMISSÃO")]
        public decimal? Comissao { get; set; }
        [Tipo("VALOR")]
        [Description("COMISSÃO")]
        public decimal? ValorComissao { get; set; }
        [Description("STATUS")]
        public string Status { get; set; }
    }

    /// <summary>
    /// The amounts are nullable decimals, so an absent IR, ISS or other deduction can be told apart
    /// from a zero one. Selecionado, Seguradora and Empresa carry no Description.
    /// </summary>
    public class Extrato
    {
        public bool Selecionado { get; set; }

        [Description("ID")]
        public long Id { get; set; }

        [Description("BRUTO")]
        public decimal? Bruto { get; set; }

        [Description("DATA")]
        public DateTime? Data { get; set; }

        [Description("DATA DE CRÉDITO")]
        public DateTime? DataCredito { get; set; }

        [Description("HISTORICO")]
        public string Historico { get; set; }

        [Description("IR")]
        public decimal? Ir { get; set; }

        [Description("ISS")]
        public decimal? Iss { get; set; }

        [Description("LIQUIDO")]
        public decimal? Liquido { get; set; }

        [Description("NUMERO")]
        public string Numero { get; set; }

        [Description("OBSERVAÇÃO")]
        public string Observacao { get; set; }

        [Description("OUTRO")]
        public decimal? Outro { get; set; }

        /// <summary>
        /// The only property here tagged ENUM. It holds a StatusExtrato value rather than text.
        /// </summary>
        [Tipo("ENUM")]
        [Description("STATUS")]
        public StatusExtrato Status { get; set; }

        public Seguradora Seguradora { get; set; }
        public Empresa Empresa { get; set; }
    }

    public class ExtratoComissao
    {
        public string Seguradora { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Both collections are null until assigned. ObservableCollection raises CollectionChanged
        /// whenever rows are added or removed.
        /// </summary>
        public ObservableCollection<InformacoesExtrato> InformacoesExtrato { get; set; }
        public ObservableCollection<DetalhesExtrato> DetalhesExtrato { get; set; }
    }

    /// <summary>
    /// Unlike Extrato, the amounts here are non-nullable decimals, so an unset one reads as 0
    /// instead of null.
    /// </summary>
    public class InformacoesExtrato
    {
        [Description("NÚMERO EXTRATO")]
        public string NumeroExtrato { get; set; }

        [Tipo("DATA?")]
        [Description("DATA EXTRATO")]
        public DateTime? DataExtrato { get; set; }

        [Tipo("VALOR")]
        [Description("BRUTO")]
        public decimal Bruto { get; set; }

        [Tipo("VALOR")]
        [Description("LÍQUIDO")]
        public decimal Liquido { get; set; }

        [Tipo("VALOR")]
        [Description("IR")]
        public decimal Ir { get; set; }

        [Tipo("VALOR")]
        [Description("ISS")]
        public decimal Iss { get; set; }

        [Tipo("VALOR")]
        [Description("OUTROS")]
        public decimal Outros { get; set; }

        [Tipo("INT")]
        [Description("QUANTIDADE")]
        public int Quantidade { get; set; }

        [Tipo("VALOR")]
        [Description("TOTAL BAIXADO")]
        public decimal TotalBaixado { get; set; }

        [Tipo("VALOR")]
        [Description("TOTAL PENDENTE")]
        public decimal TotalPendente { get; set; }
    }

    public class SinteticoExtrato
    {
        /// <summary>
        /// Descricao has no Description, so only Total carries a header text.
        /// </summary>
        public string Descricao { get; set; }
        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE DOCUMENTOS")]
        public int Total { get; set; }
    }
}
