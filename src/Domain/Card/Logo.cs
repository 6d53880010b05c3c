/*
 * Holds logo bytes together with a custom id, the broker name and two WhatsApp strings.
 */
namespace Gestor.Model.Domain.Card
{
    public class Logo
    {
        public string CustomId { get; set; }
        public byte[] Data { get; set; }
        public string Corretora { get; set; }
        public string Whatsapp { get; set; }
        public string WhatsappSinistro { get; set; }
    }
}
