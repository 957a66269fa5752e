/*
 * Lists the fraction-digit choices for the first page: values 0 to 6 equal the digit count in each
 * name, while automatic sits apart at 127, so 7 to 126 have no named member.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfoEnum : int
    {
        eItem_NO_FRAC_DIGIT_Text = 0,
        eItem_ONE_FRAC_DIGIT_Text = 1,
        eItem_TWO_FRAC_DIGIT_Text = 2,
        eItem_THREE_FRAC_DIGIT_Text = 3,
        eItem_FOUR_FRAC_DIGIT_Text = 4,
        eItem_FIVE_FRAC_DIGIT_Text = 5,
        eItem_SIX_FRAC_DIGIT_Text = 6,
        eItem_AUTOMATIC_Text = 127,
    }
}
