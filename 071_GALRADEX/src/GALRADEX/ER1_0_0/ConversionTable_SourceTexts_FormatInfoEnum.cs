/*
 * Names source text keys: level at zero and distance at one.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_SourceTexts_FormatInfoEnum { eItem_ConversionTableSource_Level_Text, 
                             eItem_ConversionTableSource_Distance_Text }
}
