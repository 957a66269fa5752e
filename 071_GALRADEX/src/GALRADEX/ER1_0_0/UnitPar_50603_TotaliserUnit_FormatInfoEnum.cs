/*
 * Typed totaliser volume units, matching Par_50703_LocDisp_TotaliserUnit_FormatInfoEnum value for
 * value, e.g. liter 41 in both.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_50603_TotaliserUnit_FormatInfoEnum : int
    {
        tp_CubicMeter = 43,
        tp_Liter = 41,
        tp_InternationalCubicFoot = 112,
        tp_UsCustomaryLiquidGallon = 40,
        tp_ImperialGallon = 42,
        tp_UsCustomaryOilBarrel = 46,
    }
}
