/*
 * Picks the 0 percent text by conversion type; numbering starts at 1, so 0 has no named member.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_ConversionType0PercentText_FormatInfoEnum : int
    {
        eItem_ConversionType0PercentVolumeText_Text = 1,
        eItem_ConversionType0PercentVolumeFlowText_Text = 2,
        eItem_ConversionType0PercentLevelText_Text = 3,
    }
}
