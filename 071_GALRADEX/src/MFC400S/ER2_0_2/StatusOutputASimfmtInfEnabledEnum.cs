/*
 * Two states, 0 and 255, so an int 1 cast to this type matches neither.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum StatusOutputASimfmtInfEnabledEnum : int {
        
        StatusOutputASimtp_Enabled_0 = 0,
        
        StatusOutputASimtp_Enabled_1 = 255,
    }
}
