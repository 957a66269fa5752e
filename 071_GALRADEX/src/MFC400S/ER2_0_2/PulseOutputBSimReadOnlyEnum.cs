/*
 * Two-state code, 0 or 1, with 0 as the type's default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputBSimReadOnlyEnum : int {
        
        PulseOutputBSimtp_SimVarReadOnly_0 = 0,
        
        PulseOutputBSimtp_SimVarReadOnly_1 = 1,
    }
}
