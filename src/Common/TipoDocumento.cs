/*
 * Four members with implicit values 0 to 3. Each member carries an OldValue string equal to its
 * numeric value and a Description label.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoDocumento
    {
        [OldValue("0")]
        [Description("CPF/CNPJ")]
        Cpf,
        [OldValue("1")]
        [Description("RNE")]
        Rne,
        [OldValue("2")]
        [Description("CEI")]
        Cei,
        [OldValue("3")]
        [Description("CAEPF")]
        Caepf,
    }
}
