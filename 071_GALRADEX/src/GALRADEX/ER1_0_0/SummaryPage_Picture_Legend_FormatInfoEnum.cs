/*
 * Labels the four legend items of the summary page picture with indexes 0 to 3.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum SummaryPage_Picture_Legend_FormatInfoEnum : int
    {
        SensorReference_Text = 0,
        MaxAdjustmentDistance_Text = 1,
        MinAdjustmentDistance_Text = 2,
        DistanceMeasured_Text = 3,
    }
}
