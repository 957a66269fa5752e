/*
 * Lists 100 percent text keys for volume, volume flow and level at one to three, plus an undefined
 * option at four; zero names no member.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_ConversionTableType100PercentText_FormatInfoEnum { eItem_ConversionTable100PercentVolumeText_Text = 1, 
                             eItem_ConversionTable100PercentVolumeFlowText_Text, 
                             eItem_ConversionTable100PercentLevelText_Text, 
                             eItem_ConversionTypeUndefinedOption_Text }
}
