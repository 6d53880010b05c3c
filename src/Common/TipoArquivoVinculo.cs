/*
 * Two plain link kinds, Proposta (0) and Apolice (1), with no attributes and no TypeConverter.
 */
namespace Gestor.Model.Common
{
    public enum TipoArquivoVinculo
    {
        Proposta,
        Apolice
    }
}
