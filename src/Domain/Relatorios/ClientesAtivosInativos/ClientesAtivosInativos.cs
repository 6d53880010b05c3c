/*
 * Defines a row for a report of active and inactive clients, plus a matching summary type.
 * ClientesAtivosInativos keeps nine backing fields so that its setters normalise text as it
 * arrives. Nome, Ramo, Endereco, Bairro, Complemento, Cidade, Estado and Vendedor are trimmed and
 * upper-cased, and Email is trimmed and lower-cased. Null passes through as null because of the
 * null-conditional operators. Values are stored already normalised, so each read returns the field
 * unchanged. SinteticoClientesAtivosInativos carries totals of all, active and inactive clients.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.ClientesAtivosInativos
{
    public class ClientesAtivosInativos
    {
        /// <summary>
        /// Backing field for Nome, holding only what the setter wrote: trimmed, upper-cased text or
        /// null.
        /// </summary>
        private String _nome;
        private String _ramo;
        private String _endereco;
        private String _bairro;
        private String _complemento;
        private String _cidade;
        private String _estado;
        /// <summary>
        /// Backing field for Email, which is stored lower-cased, unlike the eight other normalised
        /// fields.
        /// </summary>
        private String _email;
        private String _vendedor;

        [Tipo("INVALID")]
        public Seguros.Cliente EntidadeCliente { get; set; }

        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        [Tipo("INVALID")]
        public Int64 IdEmpresa { get; set; }

        [Description("FILIAL")]
        public String Empresa { get; set; }

        [Tipo("INVALID")]
        [Description("ID")]
        public Int64 Id { get; set; }

        [Description("CLIENTE")]
        public String Nome 
        {
            get { return _nome; }
            // Example: assigning "  abc def " stores "ABC DEF". Assigning null stores null,
            // because ?. stops before Trim is called. ToUpper is called without a culture, so the
            // current culture decides the casing.
            set { _nome = value?.Trim()?.ToUpper(); }
        }

        /// <summary>
        /// Documento, TipoPessoa and the other plain auto-properties keep text exactly as assigned;
        /// only the properties backed by the fields above are normalised.
        /// </summary>
        [Description("CPF/CNPJ")]
        public String Documento { get; set; }

        [Description("TIPO DE PESSOA")]
        public String TipoPessoa { get; set; }

        [Description("ESTADO CIVIL")]
        public String EstadoCivil { get; set; }

        [Description("RAMO")]
        public String Ramo 
        {
            get { return _ramo; }
            set { _ramo = value?.Trim()?.ToUpper(); }
        }

        [Description("ANIVERSÁRIO")]
        public String Aniversario { get; set; }

        [Description("ATIVO")]
        public String Ativo { get; set; }

        [Description("PROFISSÃO")]
        public String Profissao { get; set; }

        [Description("CIDADE")]
        public String Cidade 
        {
            get { return _cidade; }
            set { _cidade = value?.Trim()?.ToUpper(); }
        }

        [Description("ESTADO")]
        public String Estado 
        {
            get { return _estado; }
            set { _estado = value?.Trim()?.ToUpper(); }
        }

        [Description("CEP")]
        public String Cep { get; set; }

        [Description("ENDEREÇO")]
        public String Endereco 
        {
            get { return _endereco; }
            set { _endereco = value?.Trim()?.ToUpper(); }
        }

        [Description("NÚMERO")]
        public String Numero { get; set; }

        [Description("BAIRRO")]
        public String Bairro 
        {
            get { return _bairro;  }
            set { _bairro = value?.Trim()?.ToUpper(); }
        }

        [Description("COMPLEMENTO")]
        public String Complemento 
        {
            get { return _complemento; }
            set { _complemento = value?.Trim()?.ToUpper(); }
        }

        [Description("TELEFONE")]
        public String Telefone { get; set; }

        [Description("E-MAIL")]
        public String Email 
        {
            get { return _email;          }
            set { _email = value?.Trim()?.ToLower(); }
        }

        [Tipo("DATA?")]
        [Description("NASCIMENTO")]
        public DateTime? Nascimento { get; set; }

        [Description("VENDEDOR")]
        public String Vendedor 
        {
            get { return _vendedor; }
            set { _vendedor = value?.Trim()?.ToUpper(); }
        }

        [Tipo("DATA?")]
        [Description("VENCIMENTO CNH")]
        public DateTime? VencimentoCnh { get; set; }

        [Description("PARENTESCO")]
        public String Parentesco { get; set; }

        [Description("SEXO")]
        public String Sexo { get; set; }
        /// <summary>
        /// RendaMensal is a non-nullable Decimal, so a row with no income assigned reads as 0
        /// rather than null.
        /// </summary>
        [Tipo("VALOR")]
        [Description("RENDA MENSAL")]
        public Decimal RendaMensal { get; set; }
        /// <summary>
        /// Idade is nullable and tagged QUANTIDADE?, so an unknown age stays null instead of 0.
        /// </summary>
        [Tipo("QUANTIDADE?")]
        [Description("ANOS DE IDADE")]
        public Int32? Idade { get; set; }

        [Description("PASTA CLIENTE")]
        public String PastaCliente { get; set; }

        [Description("RECEBER E-MAIL")]
        public String RecebeEmail { get; set; }

        [Tipo("DATA?")]
        [Description("CLIENTE DESDE")]
        public DateTime? ClienteDesde { get; set; }

        [Description("ESTIPULANTES")]
        public String Estipulantes { get; set; }
    }

    /// <summary>
    /// Total, Ativos and Inativos are set independently; nothing here ties Total to the sum of the
    /// other two.
    /// </summary>
    public class SinteticoClientesAtivosInativos
    {
        public String Descricao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE CLIENTES")]
        public Decimal Total { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE CLIENTES ATIVOS")]
        public Decimal Ativos { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE CLIENTES INATIVOS")]
        public Decimal Inativos { get; set; }
    }
}
