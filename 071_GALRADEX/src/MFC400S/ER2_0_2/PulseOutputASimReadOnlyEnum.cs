/*
 * Holds 0 or 1, and an unset value reads as the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputASimReadOnlyEnum : int {
        
        PulseOutputASimtp_SimVarReadOnly_0 = 0,
        
        PulseOutputASimtp_SimVarReadOnly_1 = 1,
    }
}
