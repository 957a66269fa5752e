/*
 * Three consecutive codes, 0 to 2, and a default value is the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutDSimfmtInfValidEnum : int {
        
        FreqOutDSimtp_Valid_0 = 0,
        
        FreqOutDSimtp_Valid_1 = 1,
        
        FreqOutDSimtp_Valid_2 = 2,
    }
}
