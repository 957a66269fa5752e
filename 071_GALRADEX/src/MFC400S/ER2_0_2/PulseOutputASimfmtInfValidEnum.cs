/*
 * Names codes 0, 1 and 2, and the type defaults to the first of them.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputASimfmtInfValidEnum : int {
        
        PulseOutputASimtp_Valid_0 = 0,
        
        PulseOutputASimtp_Valid_1 = 1,
        
        PulseOutputASimtp_Valid_2 = 2,
    }
}
