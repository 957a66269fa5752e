/*
 * Quick setup yes/no for a conversion table: off is 0, on is 1.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetupIsConversionTableWanted_FormatInfoEnum : int
    {
        eItem_QuickSetupConversionOff_Text = 0,
        eItem_QuickSetupConversionOn_Text = 1,
    }
}
