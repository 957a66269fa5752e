/*
 * Menu visibility switch: off maps to 0 and on to 1.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_65510_MenuVisible_FormatInfoEnum : int
    {
        eItem_OFF_Text = 0,
        eItem_ON_Text = 1,
    }
}
