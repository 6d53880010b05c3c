/*
 * Holds one flat analytic row built from document, installment and client data. Most properties
 * carry a Description label, and the date and amount properties also carry a Tipo tag. The closing
 * address and contact block carries neither.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Relatorios.ClientesAtivosInativos;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.BI
{
    public class Analitico
    {
        /// <summary>
        /// The Documento, Parcela and Cliente references sit beside the flattened text fields, so a
        /// row can hold both the source objects and the values copied from them.
        /// </summary>
        public bool Selecionado { get; set; }
        public Documento Documento { get; set; }
        public Parcela Parcela { get; set; }
        public ClientesAtivosInativos Cliente { get; set; }

        [Description("NOME")]
        public string Nome { get; set; }

        [Description("TIPO DE PESSOA")]
        public string TipoPessoa { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("ENDOSSO")]
        public string  Endosso { get; set; }

        [Description("STATUS")]
        public string Status { get; set; }

        [Description("NEGÓCIO CORRETORA")]
        public string Negocio { get; set; }

        /// <summary>
        /// The Tipo tag follows the property type: "DATA" goes on a non-nullable DateTime and
        /// "DATA?" on a DateTime?, as the nullable dates below also show.
        /// </summary>
        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }

        /// <summary>
        /// Comissao is tagged PERCENTUAL, unlike ValorComissao further down, which is tagged VALOR.
        /// </summary>
        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        public decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        /// <summary>
        /// NumeroParcela is the only int property, and it has a label but no Tipo tag.
        /// </summary>
        [Description("PARCELA")]
        public int NumeroParcela { get; set; }

        [Tipo("DATA")]
        [Description("VENCIMENTO")]
        public DateTime Vencimento { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR")]
        public decimal Valor { get; set; }

        [Tipo("DATA?")]
        [Description("RECEBIMENTO")]
        public DateTime? Recebimento { get; set; }

        [Tipo("VALOR")]
        [Description("VALOR COMISSÃO")]
        public decimal ValorComissao { get; set; }

        [Description("DOCUMENTO")]
        public string DocumentoCliente { get; set; }

        [Tipo("DATA?")]
        [Description("NASCIMENTO")]
        public DateTime? Nascimento { get; set; }

        [Tipo("DATA?")]
        [Description("VENCIMENTO CNH")]
        public DateTime? VencimentoHabilitacao { get; set; }

        /// <summary>
        /// DiaMes and every property after it carry neither a Description label nor a Tipo tag.
        /// </summary>
        public string DiaMes { get; set; }

        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string Profissao { get; set; }
    }
}
