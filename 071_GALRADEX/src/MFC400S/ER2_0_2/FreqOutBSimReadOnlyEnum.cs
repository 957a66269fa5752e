/*
 * Two-state code, 0 or 1, where an unset value reads as the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutBSimReadOnlyEnum : int {
        
        FreqOutBSimtp_SimVarReadOnly_0 = 0,
        
        FreqOutBSimtp_SimVarReadOnly_1 = 1,
    }
}
