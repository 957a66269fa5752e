/*
 * Lists the simulation display units in ascending value order. It holds every conversion-table
 * unit plus milliampere (39) and percent (57), each reusing the value it has in the other unit
 * enums.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_36108_Simulation_DisplayUnit_FormatInfoEnum : int
    {
        tp_InternationalCubicFootPerMinute = 15,
        tp_UsCustomaryLiquidGallonPerMinute = 16,
        tp_LiterPerMinute = 17,
        tp_CubicMeterPerHour = 19,
        tp_UsCustomaryLiquidGallonPerSecond = 22,
        tp_LiterPerSecond = 24,
        tp_InternationalCubicFootPerSecond = 26,
        tp_CubicMeterPerSecond = 28,
        /// <summary>
        /// Milliampere shares its value 39 with UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfoEnum.
        /// </summary>
        tp_Milliampere = 39,
        tp_UsCustomaryLiquidGallon = 40,
        tp_Liter = 41,
        tp_ImperialGallon = 42,
        tp_CubicMeter = 43,
        tp_InternationalFoot = 44,
        tp_Meter = 45,
        tp_UsCustomaryOilBarrel = 46,
        tp_InternationalInch = 47,
        tp_Centimeter = 48,
        tp_Millimeter = 49,
        /// <summary>
        /// Percent is 57, as in UnitPar_DV_UNIT_PERCENT_FormatInfoEnum.
        /// </summary>
        tp_Percent = 57,
        tp_InternationalCubicFoot = 112,
        tp_InternationalCubicFootPerHour = 130,
        tp_CubicMeterPerMinute = 131,
        tp_UsCustomaryLiquidGallonPerHour = 136,
        tp_LiterPerHour = 138,
    }
}
