/*
 * Security equipment kinds numbered 1 to 5, with mixed-case labels and no TypeConverter attribute,
 * so the default enum converter applies. No member is 0.
 */
using System.ComponentModel;

namespace Gestor.Model.Common
{
    public enum EquipamentoSeguranca
    {
        [Description("Alarme")]
        Alarme = 1,

        [Description("Cerca Elétrica")]
        CercaEletrica = 2,

        [Description("Circuito Fechado de CFTV")]
        CircuitoFechado = 3,

        [Description("Porteiro Eletrônico")]
        PorteiroEletronico = 4,

        [Description("Catraca Eletrônica")]
        CatracaEletronica = 5
    }
}
