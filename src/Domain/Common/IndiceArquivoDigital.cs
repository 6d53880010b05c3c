/*
 * Carries the same description, extension, link identifier, audit and storage fields as
 * ArquivoDigital, but without the file bytes. It adds selection, signature and deletion flags and
 * an IdArquivoDigital reference. Descricao and Extensao normalize on read the same way.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using System;

namespace Gestor.Model.Domain.Common
{
    public class IndiceArquivoDigital : DomainBase
    {
        private string _descricao;
        private string _extensao;

        /// <summary>
        /// Assinar and Selecionado are plain flags with no logic here, and both start false.
        /// </summary>
        public bool Assinar { get; set; }
        public bool Selecionado { get; set; }
        public long IdArquivoDigital { get; set; }
        public string Bd { get; set; }
        
        /// <summary>
        /// Here the Log and Name attributes mark Descricao; ArquivoDigital puts no attributes on
        /// its Descricao.
        /// </summary>
        [Log(true)]
        [Name(true)]
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }

        public string Extensao
        {
            get { return _extensao?.ToUpper().Trim(); }
            set { _extensao = value; }
        }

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

        /// <summary>
        /// Assinado, EnviadoAssinatura and UrlAssinatura are independent fields; nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public bool Assinado { get; set; }
        public bool EnviadoAssinatura { get; set; }

        public string UrlAssinatura { get; set; }

        public Guid? AzureGuid { get; set; }
        public string AzureStorage { get; set; }

        /// <summary>
        /// NaoExcluir is separate from Excluido, and this class enforces neither.
        /// </summary>
        public bool NaoExcluir { get; set; }
    }
}
