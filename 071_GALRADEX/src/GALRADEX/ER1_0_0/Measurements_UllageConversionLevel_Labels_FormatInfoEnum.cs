/*
 * Lists ullage volume, flow and level label text keys at zero to two, the same members as the
 * ullage volume enum.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Measurements_UllageConversionLevel_Labels_FormatInfoEnum { eItem_Measurements_UllageConversionVolume_Text, 
                             eItem_Measurements_UllageConversionFlow_Text, 
                             eItem_Measurements_UllageConversionLevel_Text }
}
