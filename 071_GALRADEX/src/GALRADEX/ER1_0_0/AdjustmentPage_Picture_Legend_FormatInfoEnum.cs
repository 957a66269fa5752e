/*
 * Lists the text keys for the adjustment page picture legend.
 */
namespace GALRADEX.ER1_0_0
{
	public enum AdjustmentPage_Picture_Legend_FormatInfoEnum { SensorReference_Text, MaxAdjustmentDistance_Text, MinAdjustmentDistance_Text }
}
