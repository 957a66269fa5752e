/*
 * Holds 0 or 1, where a zero-initialized value is the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputDSimReadOnlyEnum : int {
        
        PulseOutputDSimtp_SimVarReadOnly_0 = 0,
        
        PulseOutputDSimtp_SimVarReadOnly_1 = 1,
    }
}
