/*
 * Holds an Arquivo string together with the three digital ids it relates to.
 */
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Rensaro
{
    public class LocalArquivo
    {
        public long IdPropostaDigital { get; set; }
        public long IdApoliceDigital { get; set; }
        public long IdExtratoDigital { get; set; }        
        public string Arquivo { get; set; }
    }
}
