/*
 * Maps current output configuration import status to texts: zero not imported, one imported.
 */
namespace GALRADEX.ER1_0_0
{
	public enum CurrentOutputBasic_ConfigurationImportStatus_FormatInfoEnum { eItem_CO_ConfigNotImported_Text, 
                             eItem_CO_ConfigImported_Text }
}
