/*
 * Typed unit list for the conversion table and the tp_ counterpart of
 * Par_50702_LocDisp_ConversionTableUnit_FormatInfoEnum. Each member sits at the same position with
 * the same value as there, e.g. the first is 28 in both.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_50602_ConversionTableUnit_FormatInfoEnum : int
    {
        tp_CubicMeterPerSecond = 28,
        tp_CubicMeterPerMinute = 131,
        tp_CubicMeterPerHour = 19,
        tp_LiterPerSecond = 24,
        tp_LiterPerMinute = 17,
        tp_LiterPerHour = 138,
        tp_InternationalCubicFootPerSecond = 26,
        tp_InternationalCubicFootPerMinute = 15,
        tp_InternationalCubicFootPerHour = 130,
        tp_UsCustomaryLiquidGallonPerSecond = 22,
        tp_UsCustomaryLiquidGallonPerMinute = 16,
        tp_UsCustomaryLiquidGallonPerHour = 136,
        /// <summary>
        /// Volume members repeat UnitPar_50603_TotaliserUnit_FormatInfoEnum values, from cubic
        /// metre 43 to barrel 46.
        /// </summary>
        tp_CubicMeter = 43,
        tp_Liter = 41,
        tp_InternationalCubicFoot = 112,
        tp_UsCustomaryLiquidGallon = 40,
        tp_ImperialGallon = 42,
        tp_UsCustomaryOilBarrel = 46,
        tp_Meter = 45,
        tp_Centimeter = 48,
        tp_Millimeter = 49,
        tp_InternationalFoot = 44,
        tp_InternationalInch = 47,
    }
}
