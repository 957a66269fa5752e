/*
 * Lists destination text keys for volume, volume flow and linearization at one to three, with an
 * undefined option at four; zero names none.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTable_DestinationTexts_FormatInfoEnum { eItem_ConversionTableDestination_Volume_Text = 1, 
                             eItem_ConversionTableDestination_VolumeFlow_Text, 
                             eItem_ConversionTableDestination_Linearization_Text, 
                             eItem_ConversionTypeUndefinedOption_Text }
}
