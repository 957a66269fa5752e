/*
 * Holds 0 or 1, and an unset value reads as the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchBSimReadOnlyEnum : int {
        
        LimitSwitchBSimtp_SimVarReadOnly_0 = 0,
        
        LimitSwitchBSimtp_SimVarReadOnly_1 = 1,
    }
}
