/*
 * Two-state int code, 0 or 1, with 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum StatusOutputASimReadOnlyEnum : int {
        
        StatusOutputASimtp_SimVarReadOnly_0 = 0,
        
        StatusOutputASimtp_SimVarReadOnly_1 = 1,
    }
}
