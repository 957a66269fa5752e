/*
 * Lists unit text keys for volume, volume flow and level, starting at one, so zero matches none.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_ConversionTypeUnitsText_FormatInfoEnum { eItem_ConversionTableVolumeUnitText_Text = 1, 
                             eItem_ConversionTableVolumeFlowUnitText_Text, 
                             eItem_ConversionTableLevelUnitText_Text }
}
