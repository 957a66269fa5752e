/*
 * Lists the units selectable for the conversion table: volume-flow, volume and length units. Each
 * member has the same int value as its counterpart in
 * UnitPar_50602_ConversionTableUnit_FormatInfoEnum, so a value converts between the two by casting
 * through int.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50702_LocDisp_ConversionTableUnit_FormatInfoEnum : int
    {
        eItem_CONV_UNIT_M3_PER_S_Text = 28,
        eItem_CONV_UNIT_M3_PER_MIN_Text = 131,
        eItem_CONV_UNIT_M3_PER_H_Text = 19,
        eItem_CONV_UNIT_L_PER_S_Text = 24,
        eItem_CONV_UNIT_L_PER_MIN_Text = 17,
        eItem_CONV_UNIT_L_PER_H_Text = 138,
        eItem_CONV_UNIT_FT3_PER_S_Text = 26,
        eItem_CONV_UNIT_FT3_PER_MIN_Text = 15,
        eItem_CONV_UNIT_FT3_PER_H_Text = 130,
        eItem_CONV_UNIT_GAL_PER_S_Text = 22,
        eItem_CONV_UNIT_GAL_PER_MIN_Text = 16,
        eItem_CONV_UNIT_GAL_PER_H_Text = 136,
        eItem_CONV_UNIT_M3_Text = 43,
        eItem_CONV_UNIT_L_Text = 41,
        eItem_CONV_UNIT_FT3_Text = 112,
        eItem_CONV_UNIT_US_GAL_Text = 40,
        eItem_CONV_UNIT_GB_GAL_Text = 42,
        eItem_CONV_UNIT_BARREL_Text = 46,
        /// <summary>
        /// Length units reuse the values of Par_50701_LocDisp_LengthUnit_FormatInfoEnum, e.g. metre
        /// is 45 in both.
        /// </summary>
        eItem_CONV_UNIT_M_Text = 45,
        eItem_CONV_UNIT_CM_Text = 48,
        eItem_CONV_UNIT_MM_Text = 49,
        eItem_CONV_UNIT_FEET_Text = 44,
        eItem_CONV_UNIT_INCH_Text = 47,
    }
}
