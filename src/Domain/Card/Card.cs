/*
 * Holds a broker business card: name and role, address and location, two phones, e-mail, social
 * and site links, notes, logo bytes and a custom id.
 */
namespace Gestor.Model.Domain.Card
{
    public class Card
    {
        public string Corretora { get; set; }
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public string Endereco { get; set; }
        public string Localizacao { get; set; }
        /// <summary>
        /// Every contact field is a free string, with no format check here.
        /// </summary>
        public string Telefone1 { get; set; }
        public string Telefone2 { get; set; }
        public string Email { get; set; }
        public string LinkRensaro { get; set; }
        public string Obs { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Linkdin { get; set; }
        public string Site { get; set; }
        public string Whatsapp { get; set; }
        public string Twitter { get; set; }
        public byte[] Logo { get; set; }
        public string CustomId { get; set; }
    }
}
