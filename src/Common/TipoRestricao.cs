using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    /// <summary>
    /// What a user may be kept from seeing: the commission, or only its amount while the
    /// percentage stays visible.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoRestricao
    {
        [Description("COMISSÃO")] Comissao,
        [Description("PORCENTAGEM DA COMISSÃO")] ComissaoPorcentagem
    }
}
