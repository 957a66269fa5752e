/*
 * Lists four temperature display units with values 32 to 35, matching
 * UnitPar_50604_TemperatureUnit_FormatInfoEnum member for member.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50704_LocDisp_TemperatureUnit_FormatInfoEnum : int
    {
        eItem_DV_UNIT_TEMP_CELCIUS_Text = 32,
        eItem_DV_UNIT_TEMP_FAHRENHEIT_Text = 33,
        eItem_DV_UNIT_TEMP_KELVIN_Text = 35,
        eItem_DV_UNIT_TEMP_RANKINE_Text = 34,
    }
}
