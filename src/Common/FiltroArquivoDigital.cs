/*
 * Filters digital files by id, policy id, file type and an untyped Parente object.
 */
namespace Gestor.Model.Common
{
    public class FiltroArquivoDigital
    {
        public long Id { get; set; }
        public long IdApolice { get; set; }
        public TipoArquivoDigital Tipo { get; set; }
        public object Parente { get; set; }
    }
}
