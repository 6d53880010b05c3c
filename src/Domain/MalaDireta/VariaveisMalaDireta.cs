/*
 * Lists text variables, each pairing a display Description with a placeholder token of the form
 * <|NAME|> held in its Entity attribute. Members run from 0 to 24 with no gaps. The token is not
 * always the member name: Documento uses <|CPFCNPJ|>, VencimentoCnh uses <|VENCTOCNH|> and
 * NumDeParcelas uses <|NUMERODEPARCELAS|>.
 */
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

namespace Gestor.Model.Domain.MalaDireta
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum VariaveisMalaDireta
    {
        [Description("DATA ATUAL")]
        [Entity("<|DATA|>")]
        Data = 0,

        [Description("NOME DO CLIENTE")]
        [Entity("<|CLIENTE|>")]
        Cliente = 1,

        [Description("CPF/CNPJ")]
        [Entity("<|CPFCNPJ|>")]
        Documento = 2,

        [Description("NÚMERO PROPOSTA")]
        [Entity("<|PROPOSTA|>")]
        Proposta = 3,

        [Description("NÚMERO APÓLICE")]
        [Entity("<|APOLICE|>")]
        Apolice = 4,

        [Description("RAMO")]
        [Entity("<|RAMO|>")]
        Ramo = 5,

        [Description("SEGURADORA")]
        [Entity("<|SEGURADORA|>")]
        Seguradora = 6,

        /// <summary>
        /// Vigencia1 and Vigencia2 are the only tokens here that contain digits.
        /// </summary>
        [Description("VIGÊNCIA INICIAL")]
        [Entity("<|VIGENCIA1|>")]
        Vigencia1 = 7,

        [Description("VIGÊNCIA FINAL")]
        [Entity("<|VIGENCIA2|>")]
        Vigencia2 = 8,

        [Description("VENCIMENTO PARCELA")]
        [Entity("<|VENCIMENTO|>")]
        Vencimento = 9,

        /// <summary>
        /// Because every token ends with |&gt;, no token appears inside another: &lt;|VALOR|&gt; is
        /// not found in &lt;|VALORDASPARCELAS|&gt;, where D follows VALOR, and the same holds for
        /// &lt;|VENCIMENTO|&gt; and the other short names.
        /// </summary>
        [Description("VALOR PARCELA")]
        [Entity("<|VALOR|>")]
        Valor = 10,

        [Description("DESCRIÇÃO ITEM")]
        [Entity("<|ITEM|>")]
        Item = 11,

        [Description("NÚMERO SINISTRO")]
        [Entity("<|SINISTRO|>")]
        Sinistro = 12,

        [Description("NÚMERO DA PARCELA")]
        [Entity("<|NUMPARCELA|>")]
        NumParcela = 13,

        [Description("ANIVERSÁRIO")]
        [Entity("<|ANIVERSARIO|>")]
        Aniversario = 14,

        [Description("NASCIMENTO")]
        [Entity("<|NASCIMENTO|>")]
        Nascimento = 15,

        [Description("VENCIMENTO CNH")]
        [Entity("<|VENCTOCNH|>")]
        VencimentoCnh = 16,

        [Description("LINK ASSINATURA ELETRÔNICA")]
        [Entity("<|LINKASSINATURA|>")]
        LinkAssinatura = 17,

        /// <summary>
        /// Displays as LINK CARTÃO ELETRÔNICO while its token is &lt;|LINKVISITA|&gt;, so here the
        /// text and the token do not match.
        /// </summary>
        [Description("LINK CARTÃO ELETRÔNICO")]
        [Entity("<|LINKVISITA|>")]
        LinkVisita = 18,

        [Description("LINK CARTÃO ASSISTÊNCIA")]
        [Entity("<|LINKASSISTENCIA|>")]
        LinkAssistencia = 19,

        [Description("PRÊMIO LIQUIDO")]
        [Entity("<|LIQUIDO|>")]
        Liquido = 20,

        [Description("PRÊMIO TOTAL")]
        [Entity("<|TOTAL|>")]
        Total = 21,

        [Description("FORMA DE PAGAMENTO")]
        [Entity("<|PAGAMENTO|>")]
        Pagamento = 22,

        [Description("NÚMERO DE PARCELAS")]
        [Entity("<|NUMERODEPARCELAS|>")]
        NumDeParcelas = 23,

        [Description("VALOR DAS PARCELAS")]
        [Entity("<|VALORDASPARCELAS|>")]
        ValorDasParcelas = 24
    }
}
