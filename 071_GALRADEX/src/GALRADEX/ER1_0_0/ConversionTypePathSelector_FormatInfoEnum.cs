/*
 * Lists four conversion option text keys, user defined, predefined, predefined open channel and
 * custom formula, numbered from zero.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTypePathSelector_FormatInfoEnum { eItem_ConversionOption_UserDefined_Text, 
                             eItem_ConversionOption_Predefined_Text, 
                             eItem_ConversionOption_PredefinedOpenChannel_Text, 
                             eItem_ConversionOption_CustomFormula_Text }
}
