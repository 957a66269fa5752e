/*
 * Two-state int code, 0 or 1, with 0 as the type's default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutASimReadOnlyEnum : int {
        
        FreqOutASimtp_SimVarReadOnly_0 = 0,
        
        FreqOutASimtp_SimVarReadOnly_1 = 1,
    }
}
