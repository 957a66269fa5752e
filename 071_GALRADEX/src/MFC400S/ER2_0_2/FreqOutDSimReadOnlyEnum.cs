/*
 * Holds 0 or 1, and 0 is what a zero-initialized value of this type holds.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutDSimReadOnlyEnum : int {
        
        FreqOutDSimtp_SimVarReadOnly_0 = 0,
        
        FreqOutDSimtp_SimVarReadOnly_1 = 1,
    }
}
