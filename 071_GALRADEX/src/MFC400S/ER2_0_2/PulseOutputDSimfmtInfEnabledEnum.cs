/*
 * Its two states are 0 and 255, so the int 1 is not a named member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputDSimfmtInfEnabledEnum : int {
        
        PulseOutputDSimtp_Enabled_0 = 0,
        
        PulseOutputDSimtp_Enabled_1 = 255,
    }
}
