/*
 * Its states are 0 and 255, so the int 1 is not a named member here.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchDSimfmtInfEnabledEnum : int {
        
        LimitSwitchDSimtp_Enabled_0 = 0,
        
        LimitSwitchDSimtp_Enabled_1 = 255,
    }
}
