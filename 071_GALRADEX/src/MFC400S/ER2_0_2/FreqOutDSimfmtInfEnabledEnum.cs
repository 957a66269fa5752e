/*
 * Its two states are 0 and 255, so the int 1 is not a named member here.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutDSimfmtInfEnabledEnum : int {
        
        FreqOutDSimtp_Enabled_0 = 0,
        
        FreqOutDSimtp_Enabled_1 = 255,
    }
}
