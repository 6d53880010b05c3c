/*
 * Holds one file linked to an IdVinculo: its bytes, a Chave, a year and a Storage string.
 */
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Rensaro
{
    public class ArquivoVinculo
    {
        public long Id { get; set; }
        public long IdVinculo { get; set; }
        public byte[] Arquivo { get; set; }
        public string Chave { get; set; }
        public int Ano { get; set; }
        public string Storage { get; set; }
    }
}
