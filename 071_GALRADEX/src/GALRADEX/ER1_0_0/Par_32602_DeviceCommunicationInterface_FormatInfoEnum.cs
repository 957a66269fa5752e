/*
 * Names communication interface text keys: HART 0, BLE 1, Modbus 2.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_32602_DeviceCommunicationInterface_FormatInfoEnum { eItem_COM_HART_Text, 
                             eItem_COM_BLE_Text, 
                             eItem_COM_MODBUS_Text }
}
