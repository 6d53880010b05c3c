/*
 * Defines the row type of the EndossoCancelamento report. Captioned columns cover proposal, policy
 * and endorsement numbers, dates, commission and premium values, insurer, sellers, signature
 * details and folders, and a StatusAssinatura enum. Uncaptioned members hold the selection flag,
 * the source Documento, IdEmpresa, the numeric Tipo and the list of signature statuses. There is
 * no logic, and every value, including the list, is set by the caller.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.EndossoCancelamento
{
    public class Endosso
    {
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Tipo("INVALID")]
        public Documento Documento { get; set; }
        [Tipo("INVALID")]
        public Int64 IdEmpresa { get; set; }

        [Description("FILIAL")]
        public String Empresa { get; set; }

        [Description("CLIENTE")]
        public String Cliente { get; set; }

        [Description("PROPOSTA")]
        public String Proposta { get; set; }

        [Description("APÓLICE")]
        public String Apolice { get; set; }

        [Description("PROPOSTA ENDOSSO")]
        public String PropostaEndosso { get; set; }

        [Description("ENDOSSO")]
        public String NumEndosso { get; set; }

        [Description("STATUS")]
        public String Status { get; set; }

        [Tipo("DATA?")]
        [Description("EMISSÃO")]
        public DateTime? Emissao { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Tipo("DATA?")]
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }
        [Tipo("DATA?")]
        [Description("TRANSMISSÃO")]
        public DateTime? Remessa { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("COMISSÃO")]
        public Decimal Comissao { get; set; }

        [Tipo("VALOR")]
        [Description("COMISSÃO GERADA")]
        public Decimal ComissaoGerada { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO LÍQUIDO")]
        public Decimal PremioLiquido { get; set; }

        [Tipo("VALOR")]
        [Description("PRÊMIO TOTAL")]
        public Decimal PremioTotal { get; set; }
        /// <summary>
        /// NumeroParcelas is a count tagged QUANTIDADE but typed Decimal, so the type itself does
        /// not rule out fractional values.
        /// </summary>
        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE PARCELAS")]
        public Decimal NumeroParcelas { get; set; }

        [Description("SEGURADORA")]
        public String Seguradora { get; set; }

        [Description("RAMO")]
        public String Ramo { get; set; }

        [Description("PRODUTO")]
        public String Produto { get; set; }
        [Description("NEGÓCIO CORRETORA")]
        public String Negocio { get; set; }

        [Description("ESTIPULANTE")]
        public String Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public String Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public String TodosVendedores { get; set; }

        [Description("TIPO DOCUMENTO")]
        public String TipoDocumento { get; set; }

        /// <summary>
        /// DataControle is a captioned nullable date but, unlike the same property in Auditoria and
        /// Comissao, it has no Tipo("DATA?") tag.
        /// </summary>
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public String StatusApolice { get; set; }

        /// <summary>
        /// Tipo is an Int32 tagged INVALID with no caption, while TipoDocumento above holds the
        /// captioned text.
        /// </summary>
        [Tipo("INVALID")]
        public Int32 Tipo { get; set; }
        [Description("ITEM")]
        public String Item { get; set; }
        [Description("PROPOSTA ASSINADA")]
        public String PropAssinada { get; set; }
        [Description("PROP. ASSINADA SIGGNER")]
        public String AssinadaSiggner { get; set; }
        [Description("PASTA")]
        public String Pasta { get; set; }
        [Description("TIPO PAGAMENTO")]
        public String TipoPagamento { get; set; }

        [Tipo("DATA?")]
        [Description("DATA DE CADASTRO")]
        public DateTime? DataCriacao { get; set; }

        [Tipo("ENUM")]
        [Description("STATUS ASSINATURA")]
        public StatusAssinatura StatusAssinatura { get; set; }

        /// <summary>
        /// Assinaturas has no initializer, so it is null until assigned, and code that iterates it
        /// must assign or null-check it first.
        /// </summary>
        [Tipo("INVALID")]
        public List<StatusDocumentoAssinado> Assinaturas { get; set; }
        [Description("PASTA CLIENTE")]
        public String PastaCliente { get; set; }
        [Description("APÓLICE CONFERIDA")]
        public String ApoliceConferida { get; set; }
        [Description("DOCUMENTO DO CLIENTE")]
        public String DocumentoCliente { get; set; }

        /// <summary>
        /// RepasseVendedor is the only nullable Decimal in this class and the only VALORDECIMAL2
        /// tag among these report types. A missing value therefore stays null rather than 0.
        /// </summary>
        [Tipo("VALORDECIMAL2")]
        [Description("REPASSE VENDEDOR")]
        public Decimal? RepasseVendedor { get; set; }
    }
}
