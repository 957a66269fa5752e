/*
 * Maps table import status to text keys: zero not imported, one imported.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTableService_TableImportedStatus_FormatInfoEnum { eItem_NotImported_Text, 
                             eItem_Imported_Text }
}
