/*
 * Three consecutive int codes from 0 to 2, with 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum MassFlowSimfmtInfValidEnum : int {
        
        MassFlowSimtp_Valid_0 = 0,
        
        MassFlowSimtp_Valid_1 = 1,
        
        MassFlowSimtp_Valid_2 = 2,
    }
}
