/*
 * Lists conditional unit label keys for level, volume and volume flow, numbered from one, so a
 * default zero value matches no member.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_ConversionTableConditionalUnitLabels_FormatInfoEnum { eItem_ConversionUnitConditionalLevelUnitText_Text = 1, 
                             eItem_ConversionUnitConditionalVolumeUnitText_Text, 
                             eItem_ConversionUnitConditionalVolumeFlowUnitText_Text }
}
