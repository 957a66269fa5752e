/*
 * Uses 1 for the second state, unlike the 255 used in MassFlowSimfmtInfEnabledEnum.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum MassFlowCyclicDataEnabledEnum : int {
        
        MassFlowSimtp_Enabled_0 = 0,
        
        MassFlowSimtp_Enabled_1 = 1,
    }
}
