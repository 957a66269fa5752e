/*
 * Lists eight error-delay choices as indexes 0 to 7, not as durations: value 4 means one minute
 * and value 7 fifteen minutes, per the names.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_52005_CO_Output1ErrorDelay_FormatInfoEnum : int
    {
        eItem_ERR_DELAY_0_SEC_Text = 0,
        eItem_ERR_DELAY_10_SEC_Text = 1,
        eItem_ERR_DELAY_20_SEC_Text = 2,
        eItem_ERR_DELAY_30_SEC_Text = 3,
        eItem_ERR_DELAY_1_MIN_Text = 4,
        eItem_ERR_DELAY_2_MIN_Text = 5,
        eItem_ERR_DELAY_5_MIN_Text = 6,
        eItem_ERR_DELAY_15_MIN_Text = 7,
    }
}
