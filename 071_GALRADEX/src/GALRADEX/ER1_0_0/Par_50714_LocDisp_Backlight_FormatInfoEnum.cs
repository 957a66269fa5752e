/*
 * Backlight switch as two members: off is 0 and on is 1.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50714_LocDisp_Backlight_FormatInfoEnum : int
    {
        eItem_OFF_Text = 0,
        eItem_ON_Text = 1,
    }
}
