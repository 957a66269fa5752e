/*
 * Lists four quick setup conversion paths numbered 0 to 3, from default through predefined and
 * predefined open channel to custom formula.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum QuickSetup_ConversionPathSelector_FormatInfoEnum : int
    {
        eItem_QS_ConversionOption_Default_Text = 0,
        eItem_QS_ConversionOption_Predefined_Text = 1,
        eItem_QS_ConversionOption_PredefinedOpenChannel_Text = 2,
        eItem_QS_ConversionOption_CustomFormula_Text = 3,
    }
}
