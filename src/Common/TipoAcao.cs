/*
 * Action kinds Insert (0), Update (1) and Delete (2), with Portuguese labels. The trailing comma
 * after Delete is legal and adds no member.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoAcao
    {
        [Description("INSERÇÃO")] Insert,
        [Description("ATUALIZAÇÃO")] Update,
        [Description("EXCLUSÃO")] Delete,
    }
}
