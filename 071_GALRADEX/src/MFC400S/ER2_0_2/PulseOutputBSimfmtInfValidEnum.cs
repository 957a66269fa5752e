/*
 * Three consecutive int codes, 0 to 2, and a default value is the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum PulseOutputBSimfmtInfValidEnum : int {
        
        PulseOutputBSimtp_Valid_0 = 0,
        
        PulseOutputBSimtp_Valid_1 = 1,
        
        PulseOutputBSimtp_Valid_2 = 2,
    }
}
