/*
 * Lists 0 percent text keys for volume, volume flow and level at one to three, plus an undefined
 * option at four; zero names no member.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_ConversionTableType0PercentText_FormatInfoEnum { eItem_ConversionTable0PercentVolumeText_Text = 1, 
                             eItem_ConversionTable0PercentVolumeFlowText_Text, 
                             eItem_ConversionTable0PercentLevelText_Text, 
                             eItem_ConversionTypeUndefinedOption_Text }
}
