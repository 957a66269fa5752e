/*
 * Lists calculated-value text keys for volume, volume flow and level, numbered one through three;
 * zero matches none.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfoEnum { eItem_ConversionVolumeCalculatedText_Text = 1, 
                             eItem_ConversionVolumeFlowCalculatedText_Text, 
                             eItem_ConversionLevelCalculatedText_Text }
}
