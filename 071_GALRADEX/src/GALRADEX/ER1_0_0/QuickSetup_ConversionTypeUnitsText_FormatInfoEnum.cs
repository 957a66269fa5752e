/*
 * Selects the unit text for volume (0) or volume flow (1) conversion.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_ConversionTypeUnitsText_FormatInfoEnum : int
    {
        eItem_ConversionTypeVolumeUnitText_Text = 0,
        eItem_ConversionTypeVolumeFlowUnitText_Text = 1,
    }
}
