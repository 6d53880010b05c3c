/*
 * Defines license product codes and license states, each shown through a Description. Produto
 * values are not in numeric order, and some of them follow implicitly from the member before.
 */
using System.ComponentModel;
using Gestor.Model.Converter;

namespace Gestor.Model.License
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Produto
    {
        [Description("GERENCIADOR")]
        Gerenciador = 1,
        /// <summary>
        /// Implicit value 2, one more than Gerenciador = 1; no member takes 3.
        /// </summary>
        [Description("MATRIZ/FILIAL")]
        MatrizFilial,
        [Description("FINANCEIRO")]
        Financeiro = 4,
        /// <summary>
        /// Implicit value 5, following Financeiro = 4.
        /// </summary>
        [Description("IMPORTADOR")]
        Importador,
        [Description("EPIC")]
        Epic = 83,
        [Description("RENSARO CÁLCULOS INDEPENDENTE")]
        RensaroCalculosIndependente = 81,
        [Description("RENSARO CALCULOS")]
        RensaroCalculos = 79,
        [Description("RENSARO DOCUMENTOS INDEPENDENTE")]
        RensaroDocumentosIndependente = 84,
        [Description("RENSARO DOCUMENTOS")]
        RensaroDocumentos = 77,
        [Description("LICENÇA ONLINE")]
        LicencaOnline = 73,
        [Description("MOBILE")]
        Mobile = 27,
        [Description("SUA CORRETORA DIGITAL")]
        SuaCorretoraDigital = 82,
        [Description("WEBSITE")]
        Website = 19,
        [Description("ASSINATURA ELETRÔNICA")]
        AssinaturaEletronica = 86,
        [Description("NOVO RENSARO")]
        NovoRensaro = 91
    }

    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusLicenca
    {
        /// <summary>
        /// Only Normal is set explicitly; Bloqueado, Consulta and Cancelado take 1, 2 and 3 in
        /// order, so inserting a member before them renumbers them.
        /// </summary>
        [Description("NORMAL")]Normal = 0,
        [Description("BLOQUEADO")]Bloqueado,
        [Description("CONSULTA")]Consulta,
        [Description("CANCELADO")]Cancelado
    }
}
