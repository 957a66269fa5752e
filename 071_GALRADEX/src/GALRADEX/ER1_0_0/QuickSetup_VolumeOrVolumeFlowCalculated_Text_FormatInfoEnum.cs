/*
 * Chooses the calculated text: volume is 0 and volume flow is 1.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfoEnum : int
    {
        eItem_VolumeCalculatedText_Text = 0,
        eItem_VolumeFlowCalculatedText_Text = 1,
    }
}
