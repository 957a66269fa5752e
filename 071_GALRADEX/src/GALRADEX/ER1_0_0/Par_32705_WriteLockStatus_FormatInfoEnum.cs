/*
 * Lists write lock text keys: user 0, operator 1, service 3, factory 4; no member has value 2.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_32705_WriteLockStatus_FormatInfoEnum { eItem_AR_USER_Text, 
                             eItem_AR_OPERATOR_Text, 
                             eItem_AR_SERVICE_Text = 3, 
                             eItem_AR_FACTORY_Text }
}
