/*
 * Aircraft and watercraft kinds, registered with EnumDescriptionTypeConverter. Each has an
 * OldValue code, a Category of "Aero" or "Nautico" and a Portuguese Description. Numbering starts
 * at 1, so every underlying value equals its OldValue, from Aeronave (1) to Drone (27).
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoAeronautico
    {
        /// <summary>
        /// Aero members take 1 to 9, and Nautico members take 10 to 26.
        /// </summary>
        [OldValue("1"), Category("Aero"), Description("AERONAVE")] Aeronave = 1,
        [OldValue("2"), Category("Aero"), Description("BALÃO")] Balao,
        [OldValue("3"), Category("Aero"), Description("PLANADOR")] Planador,
        [OldValue("4"), Category("Aero"), Description("ULTRALEVE")] Ultraleve,
        [OldValue("5"), Category("Aero"), Description("HELICÓPTERO")] Helicoptero,
        [OldValue("6"), Category("Aero"), Description("HIDROAVIÃO")] Hidroaviao,
        [OldValue("7"), Category("Aero"), Description("ECRANOPLANO")] Ecranoplano,
        /// <summary>
        /// The identifier AviãoAnfibio contains a non-ASCII letter, which C# permits; any code that
        /// names it must use that exact spelling.
        /// </summary>
        [OldValue("8"), Category("Aero"), Description("AVIÃO ANFÍBIO")] AviãoAnfibio,
        [OldValue("9"), Category("Aero"), Description("GIROCÓPTERO")] Girocoptero,
        [OldValue("10"), Category("Nautico"), Description("LANCHA")] Lancha,
        [OldValue("11"), Category("Nautico"), Description("VELEIRO")] Veleiro,
        [OldValue("12"), Category("Nautico"), Description("ESCUNA")] Escuna,
        [OldValue("13"), Category("Nautico"), Description("TRANEIRA/PESQUEIRO")] TraneiraPesqueiro,
        [OldValue("14"), Category("Nautico"), Description("TRAWLER")] Trawler,
        [OldValue("15"), Category("Nautico"), Description("BARCO ALUMÍNEO")] BarcoAlumineo,
        [OldValue("16"), Category("Nautico"), Description("BOTE INFLÁVEL")] BoteInflavel,
        [OldValue("17"), Category("Nautico"), Description("JET-SKI")] JetSki,
        [OldValue("18"), Category("Nautico"), Description("JET BOAT")] JetBoat,
        [OldValue("19"), Category("Nautico"), Description("CAIAQUE")] Caiaque,
        [OldValue("20"), Category("Nautico"), Description("CANOA")] Canoa,
        [OldValue("21"), Category("Nautico"), Description("ALVARENGA")] Alvarenga,
        [OldValue("22"), Category("Nautico"), Description("BARCAÇA")] Barcaca,
        [OldValue("23"), Category("Nautico"), Description("CARGUEIRO")] Cargueiro,
        [OldValue("24"), Category("Nautico"), Description("DRAGA")] Draga,
        [OldValue("25"), Category("Nautico"), Description("IATE")] Iate,
        [OldValue("26"), Category("Nautico"), Description("REBOCADOR")] Rebocador,
        /// <summary>
        /// Drone is Aero but comes after the Nautico block, so the Aero set is 1 to 9 plus 27.
        /// Filtering by kind must read each member's Category instead of testing a numeric range,
        /// and a new member appended here would be 28.
        /// </summary>
        [OldValue("27"), Category("Aero"), Description("DRONE")] Drone
    }
}
