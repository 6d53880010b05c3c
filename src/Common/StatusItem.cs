/*
 * Four plain item states numbered 0 to 3, with no TypeConverter and no attributes.
 */
namespace Gestor.Model.Common
{
    public enum StatusItem
    {
        Ativos,
        Inativos,
        Documento,
        Controle
    }
}
