/*
 * Holds one stored file: its bytes, a description and an extension, a set of link identifiers,
 * audit fields and storage data. Getters normalize the text on every read while setters keep the
 * raw value, so the backing fields keep whatever casing was assigned.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using System;

namespace Gestor.Model.Domain.Common
{
    public class ArquivoDigital : DomainBase
    {
        private string _descricao;
        private string _extensao;

        public string Descricao
        {
            // Null stays null through the null-conditional; " Apólice " reads back as " APÓLICE ",
            // untrimmed, unlike Extensao.
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }

        public string Extensao
        {
            get { return _extensao?.ToUpper().Trim(); }
            set { _extensao = value; }
        }

        public byte[] Arquivo { get; set; }

        /// <summary>
        /// Each identifier is a plain long, so it reads 0 until assigned.
        /// </summary>
        public long IdCliente { get; set; }
        public long IdDocumento { get; set; }
        public long IdItem { get; set; }
        public long IdParcela { get; set; }
        public long IdSinistro { get; set; }
        public long IdSeguradora { get; set; }
        public long IdVendedor { get; set; }
        public long IdUsuario { get; set; }
        public long IdExtrato { get; set; }
        public long IdEmpresa { get; set; }
        public long IdLancamento { get; set; }
        public long IdFornecedor { get; set; }
        public long IdProspeccao { get; set; }
        public long IdSocio { get; set; }
        public long IdTarefa { get; set; }
        public long IdNotaFiscal { get; set; }
        public long IdEstipulante { get; set; }
        public bool Excluido { get; set; }

        public long UsuarioCriacao { get; set; }
        public long UsuarioAtualizacao { get; set; }
        public DateTime? DataCriacao { get; set; }
        public DateTime? DataAtualizacao { get; set; }

        public DateTime? UltimoAcesso { get; set; }
        public int QuantidadeAcesso { get; set; }
        /// <summary>
        /// AzureGuid is nullable and stays null until set, unlike the long identifiers above.
        /// </summary>
        public Guid? AzureGuid { get; set; }
        public string AzureStorage { get; set; }
    }
}
