/*
 * The second state is 255, whereas MassFlowCyclicDataEnabledEnum uses 1 for it.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum MassFlowSimfmtInfEnabledEnum : int {
        
        MassFlowSimtp_Enabled_0 = 0,
        
        MassFlowSimtp_Enabled_1 = 255,
    }
}
