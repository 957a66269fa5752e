/*
 * Picks the 100 percent text by conversion type, using the same 1 to 3 values as the 0 percent
 * enum.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_ConversionType100PercentText_FormatInfoEnum : int
    {
        eItem_ConversionType100PercentVolumeText_Text = 1,
        eItem_ConversionType100PercentVolumeFlowText_Text = 2,
        eItem_ConversionType100PercentLevelText_Text = 3,
    }
}
