/*
 * The second state is 255, not 1, so casting 1 gives an unnamed value.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchBSimfmtInfEnabledEnum : int {
        
        LimitSwitchBSimtp_Enabled_0 = 0,
        
        LimitSwitchBSimtp_Enabled_1 = 255,
    }
}
