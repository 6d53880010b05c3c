/*
 * Sinistro is a detail row for claims and SinteticoSinistro is a summary row; neither has any
 * logic. Captioned properties use Description for the column text and Tipo tags for the kind of
 * value. "DATA?" goes on nullable dates and "DATA/TIME" on the two non-nullable ones. Enum columns
 * TipoSinistro and StatusSinistro are tagged "ENUM". Properties tagged "INVALID" carry no caption
 * and hold the selection flag, IdEmpresa, and the related Seguros entities for the claim,
 * document, client and item.
 */
using System;
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Relatorios.Sinistro
{
    public class Sinistro
    {
        [Attributes.Tipo("INVALID")]
        public bool Selecionado { get; set; }
        /// <summary>
        /// Unlike the renewal row, IdEmpresa here is tagged "INVALID"; Empresa holds the shown
        /// "FILIAL" text.
        /// </summary>
        [Attributes.Tipo("INVALID")]
        public long IdEmpresa { get; set; }

        [Description("FILIAL")]
        public string Empresa { get; set; }
        /// <summary>
        /// Pendencia is an int with a caption but no Tipo tag, unlike the counts in
        /// SinteticoSinistro, which are tagged "QUANTIDADE".
        /// </summary>
        [Description("PENDÊNCIA")]
        public int Pendencia { get; set; }
        [Description("NOME")]
        public string Nome { get; set; }

        [Description("APÓLICE")]
        public string Apolice { get; set; }

        [Description("ENDOSSO")]
        public string Endosso { get; set; }

        [Description("VIGÊNCIA INICIAL")]
        [Tipo("DATA?")]
        public DateTime? VigenciaInicial { get; set; }

        [Description("VIGÊNCIA FINAL")]
        [Tipo("DATA?")]
        public DateTime? VigenciaFinal { get; set; }

        [Description("NÚMERO SINISTRO")]
        public string NumeroSinistro { get; set; }

        /// <summary>
        /// The property has the same name as its enum type TipoSinistro, which C# allows.
        /// </summary>
        [Description("TIPO")]
        [Tipo("ENUM")]
        public TipoSinistro TipoSinistro { get; set; }

        /// <summary>
        /// DataSinistro and Reclamacao are non-nullable, so a row that never sets them holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Description("DATA OCORRÊNCIA"), Tipo("DATA/TIME")]
        public DateTime DataSinistro { get; set; }

        [Description("RECLAMAÇÃO"), Tipo("DATA/TIME")]
        public DateTime Reclamacao { get; set; }

        [Description("ITEM")]
        public string Item { get; set; }

        [Description("VALOR"), Tipo("VALOR")]
        public decimal Valor { get; set; }

        [Description("VALOR PAGO"), Tipo("VALOR")]
        public decimal ValorPago { get; set; }

        [Description("VALOR ORÇADO"), Tipo("VALOR")]
        public decimal ValorOrcado { get; set; }

        [Description("VALOR LIBERADO"), Tipo("VALOR")]
        public decimal ValorLiberado { get; set; }

        [Description("VALOR SALVADO"), Tipo("VALOR")]
        public decimal ValorSalvado { get; set; }

        [Description("VALOR FRANQUIA"), Tipo("VALOR")]
        public decimal ValorFranquia { get; set; }

        [Description("LIQUIDAÇÃO"), Tipo("DATA?")]
        public DateTime? Liquidacao { get; set; }

        [Description("STATUS")]
        [Tipo("ENUM")]
        public StatusSinistro StatusSinistro { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }

        [Description("DATA CONTROLE"), Tipo("DATA?")]
        public DateTime? DataControle { get; set; }

        [Description("STATUS APÓLICE")]
        public string StatusApolice { get; set; }

        [Description("MECÂNICA")]
        public string Mecanica { get; set; }

        [Description("FUNILARIA")]
        public string Funilaria { get; set; }

        [Description("TIPO PERDA")]
        public string TipoPerda { get; set; }

        [Description("E-MAIL")]
        public string Email { get; set; }

        /// <summary>
        /// The Seguros. prefix is needed because, inside this namespace, a bare Sinistro binds to
        /// the report class declared here, not to the entity.
        /// </summary>
        [Attributes.Tipo("INVALID")]
        public Seguros.Sinistro EntidadeSinistro { get; set; }

        [Attributes.Tipo("INVALID")]
        public Seguros.Documento Documento { get; set; }

        [Attributes.Tipo("INVALID")]
        public Seguros.Cliente Cliente { get; set; }

        [Attributes.Tipo("INVALID")]
        public Seguros.Item EntidadeItem { get; set; }

        [Description("PASTA")]
        public string Pasta { get; set; }

        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }

        [Description("CPF/CNPJ")]
        public string CpfCnpj { get; set; }

        [Description("STATUS INTERNO")]
        public string StatusPersonalizado { get; set; }

        [Description("AUXILIAR")]
        public string Auxiliar { get; set; }

        [Description("TELEFONE")]
        public string Telefone { get; set; }

        [Description("MOTIVO")]
        public string Motivo { get; set; }

        [Description("USUÁRIO CRIAÇÃO")]
        public string UsuarioCriacao { get; set; }

        /// <summary>
        /// DataCriacao and DataAlteracao are nullable dates with a caption but no Tipo tag, unlike
        /// the other nullable dates tagged "DATA?".
        /// </summary>
        [Description("DATA CRIAÇÃO")]
        public DateTime? DataCriacao { get; set; }

        [Description("USUÁRIO ALTERAÇÃO")]
        public string UsuarioAlteracao { get; set; }

        [Description("DATA ALTERAÇÃO")]
        public DateTime? DataAlteracao { get; set; }
    }

    /// <summary>
    /// SinteticoSinistro holds one summary line: integer counts tagged "QUANTIDADE" paired with
    /// decimal amounts tagged "VALOR". Descricao has no attributes.
    /// </summary>
    public class SinteticoSinistro
    {
        public string Descricao { get; set; }
        [Description("TOTAL"), Tipo("QUANTIDADE")]
        public int Total { get; set; }
        [Description("QUANTIDADE LIQUIDADO"), Tipo("QUANTIDADE")]
        public int Liquidado { get; set; }
        [Description("VALOR LIQUIDADO"), Tipo("VALOR")]
        public decimal ValorLiquidado { get; set; }
        [Description("QUANTIDADE PENDENTE"), Tipo("QUANTIDADE")]
        public int Pendente { get; set; }
        [Description("VALOR PENDENTE"), Tipo("VALOR")]
        public decimal ValorPendente { get; set; }
        [Description("VALOR TOTAL"), Tipo("VALOR")]
        public decimal ValorTotal { get; set; }
    }
}
