/*
 * The enabled state is 255, not 1, so casting 1 gives a value with no name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutBSimfmtInfEnabledEnum : int {
        
        FreqOutBSimtp_Enabled_0 = 0,
        
        FreqOutBSimtp_Enabled_1 = 255,
    }
}
