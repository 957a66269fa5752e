/*
 * Lists five current-output range choices, 0 to 4; each name pairs a range with its error
 * behaviour, e.g. 2 holds on error.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_52004_CO_Output1Range_FormatInfoEnum : int
    {
        eItem_RANGE_4_to_20_ERROR_3_6mA_Text = 0,
        eItem_RANGE_4_to_20_ERROR_22mA_Text = 1,
        eItem_RANGE_4_to_20_ERROR_HOLD_Text = 2,
        eItem_RANGE_3_8_to_20_5_ERROR_22mA_Text = 3,
        eItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text = 4,
    }
}
