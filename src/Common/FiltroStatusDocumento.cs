using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FiltroStatusDocumento
    {
        [Description("DOCUMENTOS VIGENTES")]
        Ativos = 0,

        [Description("DOCUMENTOS VENCIDOS")]
        Vencidos = 1,

        [Description("DOCUMENTOS CANCELADOS")]
        Cancelados = 2,

        [Description("DOCUMENTOS RECUSADOS")]
        Recusados = 3,

        [Description("TODOS DOCUMENTOS")]
        Todos = 4
    }
}
