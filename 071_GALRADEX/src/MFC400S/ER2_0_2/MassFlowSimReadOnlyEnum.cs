/*
 * Two-state int code, 0 or 1, with 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum MassFlowSimReadOnlyEnum : int {
        
        MassFlowSimtp_SimVarReadOnly_0 = 0,
        
        MassFlowSimtp_SimVarReadOnly_1 = 1,
    }
}
