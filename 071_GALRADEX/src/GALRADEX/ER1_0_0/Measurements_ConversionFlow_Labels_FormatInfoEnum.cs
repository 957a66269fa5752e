/*
 * Lists volume, flow and level label text keys at zero to two, the same members as its two sibling
 * enums.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Measurements_ConversionFlow_Labels_FormatInfoEnum { eItem_Measurements_ConversionVolume_Text, 
                             eItem_Measurements_ConversionFlow_Text, 
                             eItem_Measurements_ConversionLevel_Text }
}
