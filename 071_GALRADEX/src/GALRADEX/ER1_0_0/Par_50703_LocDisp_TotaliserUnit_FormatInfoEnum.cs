/*
 * Lists the six totaliser volume units; their values match the volume members of the
 * conversion-table enums, e.g. cubic metre is 43 in each.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50703_LocDisp_TotaliserUnit_FormatInfoEnum : int
    {
        eItem_DV_UNIT_VOLUME_M3_Text = 43,
        eItem_DV_UNIT_VOLUME_L_Text = 41,
        eItem_DV_UNIT_VOLUME_FT3_Text = 112,
        eItem_DV_UNIT_VOLUME_US_GAL_Text = 40,
        eItem_DV_UNIT_VOLUME_GB_GAL_Text = 42,
        eItem_DV_UNIT_VOLUME_BARREL_Text = 46,
    }
}
