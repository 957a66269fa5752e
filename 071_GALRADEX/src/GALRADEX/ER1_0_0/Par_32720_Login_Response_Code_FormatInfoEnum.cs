/*
 * Maps login response codes to text keys: success at zero, then two failure reasons at one and
 * two.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_32720_Login_Response_Code_FormatInfoEnum { eItem_LOGIN_SUCCESS_Text, 
                             eItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text, 
                             eItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text }
}
