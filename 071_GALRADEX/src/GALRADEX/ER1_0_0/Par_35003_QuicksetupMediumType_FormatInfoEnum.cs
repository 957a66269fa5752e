/*
 * Names quick setup medium type text keys: liquid at zero, solid at one.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_35003_QuicksetupMediumType_FormatInfoEnum { eItem_MEDIUM_LIQUID_Text, 
                             eItem_MEDIUM_SOLID_Text }
}
