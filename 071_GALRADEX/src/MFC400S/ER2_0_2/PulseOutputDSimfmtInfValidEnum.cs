/*
 * Names codes 0 to 2 in order, and an unset value reads as the first of them.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputDSimfmtInfValidEnum : int {
        
        PulseOutputDSimtp_Valid_0 = 0,
        
        PulseOutputDSimtp_Valid_1 = 1,
        
        PulseOutputDSimtp_Valid_2 = 2,
    }
}
