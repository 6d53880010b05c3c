/*
 * A licensing report row for one insured item. It links the Seguros.Documento and Seguros.Item it
 * came from to client contact details, vehicle plate and category, and policy display values.
 * Cliente and Email normalise their text on every read while storing it unchanged.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Licenciamento
{
    public class Licenciamento
    {
        /// <summary>
        /// Raw values as assigned. The getters return transformed copies, so the stored text is
        /// never altered.
        /// </summary>
        private string _cliente;
        private string _email;
        [Tipo("INVALID")]
        public Seguros.Documento Documento { get; set; }
        [Tipo("INVALID")]
        public Seguros.Item EntidadeItem { get; set; }
        [Tipo("INVALID")]
        public bool Selecionado { get; set; }
        [Tipo("INVALID")]
        public long IdCliente { get; set; }
        [Tipo("INVALID")]
        public long Id { get; set; }
        [Description("CLIENTE")]
        public string Cliente
        {
            get
            {
                // Uppercased with the current culture and then trimmed, so " cliente teste " reads
                // as "CLIENTE TESTE". The ?. returns null for a null name instead of throwing.
                return _cliente?.ToUpper().Trim();
            }
            set
            {
                _cliente = value;
            }
        }
        [Description("TELEFONE")]
        public string Telefone { get; set; }
        [Description("E-MAIL")]
        public string Email
        {
            get
            {
                // Lowercased and trimmed, so " ABC " reads as "abc". A null value stays null.
                return _email?.ToLower().Trim();
            }
            set
            {
                _email = value;
            }
        }
        /// <summary>
        /// Vencimento is kept as text, is tagged INVALID and has no Description.
        /// </summary>
        [Tipo("INVALID")]
        public string Vencimento { get; set; }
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
    }
}
