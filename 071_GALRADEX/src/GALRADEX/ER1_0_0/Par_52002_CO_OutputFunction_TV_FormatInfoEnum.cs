/*
 * Variables assignable to the TV output function, numbered 0 to 7 like the PV and SV enums, so
 * values move between them by int cast.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_52002_CO_OutputFunction_TV_FormatInfoEnum : int
    {
        eItem_OUTPUT_REFLECTION_Text = 0,
        eItem_OUTPUT_LEVEL_Text = 1,
        eItem_OUTPUT_DISTANCE_Text = 2,
        eItem_OUTPUT_CONVERSION_Text = 3,
        eItem_OUTPUT_ULLAGE_CONV_Text = 4,
        eItem_OUTPUT_TOTALISER1_Text = 5,
        eItem_OUTPUT_TEMPERATURE_Text = 6,
        eItem_OUTPUT_GLOBAL_TOTALISER_Text = 7,
    }
}
