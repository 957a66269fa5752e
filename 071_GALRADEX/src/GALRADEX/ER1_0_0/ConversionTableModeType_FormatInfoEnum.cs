/*
 * Lists four conversion table mode text keys, numbered zero through three in declared order.
 */
namespace GALRADEX.ER1_0_0
{
	public enum ConversionTableModeType_FormatInfoEnum { eItem_MODE_DRY_Text, 
                             eItem_MODE_EDIT_Text, 
                             eItem_MODE_Delete_Text, 
                             eItem_MODE_CheckTable_Text }
}
