/*
 * Maps a Chave to a Valor for one insurer, identified by number.
 */
namespace Gestor.Model.CalculoWeb.VidaIndividual
{
    public class Profissao
    {
        public int Id { get; set; }
        public int Seguradora { get; set; }
        public string Chave { get; set; }
        public string Valor { get; set; }
    }
}
