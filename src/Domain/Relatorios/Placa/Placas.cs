/*
 * One row of the plate report. The Documento and Item entities, the selection flag and the ids are
 * tagged INVALID and sit beside plain text columns. Only Cliente and Email transform data: each
 * stores the raw value and normalises it when read.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Placa
{
    public class Placas
    {
        #region Properties

        [Tipo("INVALID")]
        public Documento Documento { get; set; }

        [Tipo("INVALID")]
        public Item EntidadeItem { get; set; }

        [Tipo("INVALID")]
        public bool Selecionado { get; set; }

        [Tipo("INVALID")]
        public long IdCliente { get; set; }

        [Tipo("INVALID")]
        public long Id { get; set; }

        private string _cliente;
        [Description("CLIENTE")]
        public string Cliente
        {
            // The getter upper-cases and then trims, and ?. passes a null value through as null.
            // For example, a stored " abc " reads back as "ABC". ToUpper uses the current culture.
            get => _cliente?.ToUpper().Trim();
            set => _cliente = value;
        }

        [Description("TELEFONE")]
        public string Telefone { get; set; }

        private string _email;
        [Description("E-MAIL")]
        public string Email
        {
            // Same pattern in lower case: a stored " AbC " reads back as "abc", and null stays
            // null.
            get => _email?.ToLower().Trim();
            set => _email = value;
        }

        [Description("PLACA")]
        public string Placa { get; set; }

        [Description("CATEGORIA")]
        public string Categoria { get; set; }

        [Description("ITEM")]
        public string Item { get; set; }

        [Description("SEGURADORA")]
        public string Seguradora { get; set; }

        [Description("RAMO")]
        public string Ramo { get; set; }

        [Description("PRODUTO")]
        public string Produto { get; set; }

        [Description("ESTIPULANTE")]
        public string Estipulante { get; set; }

        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }

        [Description("TODOS VENDEDORES")]
        public string TodosVendedores { get; set; }

        [Description("PASTA CLIENTE")]
        public string PastaCliente { get; set; }


        #endregion
    }
}
