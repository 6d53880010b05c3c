using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum StatusLancamento
    {
        [Description("PENDENTES")] Pendentes,
        [Description("BAIXADOS")] Baixados,
        [Description("TODOS")] Todos
    }
}
