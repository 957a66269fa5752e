/*
 * Three consecutive int codes from 0 to 2, with 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutASimfmtInfValidEnum : int {
        
        FreqOutASimtp_Valid_0 = 0,
        
        FreqOutASimtp_Valid_1 = 1,
        
        FreqOutASimtp_Valid_2 = 2,
    }
}
