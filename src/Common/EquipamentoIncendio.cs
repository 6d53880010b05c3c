/*
 * Fire-protection equipment kinds numbered 1 to 5, with mixed-case labels and no TypeConverter
 * attribute. No member has 0, which is the value default(EquipamentoIncendio) holds.
 */
using System.ComponentModel;

namespace Gestor.Model.Common
{
    public enum EquipamentoIncendio
    {
        [Description("Extintor")]
        Extintor = 1,

        [Description("Hidrante")]
        Hidrante = 2,

        [Description("Sprinkler")]
        Sprinkler = 3,

        [Description("Detector de Fumaça")]
        DetectorFumaca = 4,

        [Description("Brigada de Incêndio")]
        BrigadaIncendio = 5
    }
}
