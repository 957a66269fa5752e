/*
 * Destination texts are declared in descending order, yet their values 1 to 3 match volume, volume
 * flow and level in the percent-text enums.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_Table_DestinationTexts_FormatInfoEnum : int
    {
        eItem_QuickSetupDestinationTexts_Level_Text = 3,
        eItem_QuickSetupDestinationTexts_VolumeFlow_Text = 2,
        eItem_QuickSetupDestinationTexts_Volume_Text = 1,
    }
}
