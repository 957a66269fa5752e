/*
 * Typed temperature units 32 to 35, mirroring Par_50704_LocDisp_TemperatureUnit_FormatInfoEnum.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum UnitPar_50604_TemperatureUnit_FormatInfoEnum : int
    {
        tp_DegreeCelsius = 32,
        tp_DegreeFahrenheit = 33,
        tp_Kelvin = 35,
        tp_DegreeRankine = 34,
    }
}
