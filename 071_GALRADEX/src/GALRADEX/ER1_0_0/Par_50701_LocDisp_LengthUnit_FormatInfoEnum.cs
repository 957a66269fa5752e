/*
 * Lists five display length units with non-sequential int values that match those of
 * UnitPar_50601_LengthUnit_FormatInfoEnum, so one enum casts to the other.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50701_LocDisp_LengthUnit_FormatInfoEnum : int
    {
        eItem_DV_UNIT_LENGTH_M_Text = 45,
        eItem_DV_UNIT_LENGTH_CM_Text = 48,
        eItem_DV_UNIT_LENGTH_MM_Text = 49,
        eItem_DV_UNIT_LENGTH_FEET_Text = 44,
        eItem_DV_UNIT_LENGTH_INCH_Text = 47,
    }
}
