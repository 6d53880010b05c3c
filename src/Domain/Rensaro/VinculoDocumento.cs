/*
 * Links a document id to a digital proposal id and a digital policy id.
 */
namespace Gestor.Model.Domain.Rensaro
{
    public class VinculoDocumento
    {
        public long Id { get; set; }
        public long IdDocumento { get; set; }
        public long IdPropostaDigital { get; set; }
        public long IdApoliceDigital { get; set; }
    }
}
