/*
 * Two members with implicit values: Telefone is 0 and Email is 1.
 */
using Gestor.Model.Converter;

namespace Gestor.Model.Common
{
    public enum TipoContato
    {
        Telefone,
        Email
    }
}
