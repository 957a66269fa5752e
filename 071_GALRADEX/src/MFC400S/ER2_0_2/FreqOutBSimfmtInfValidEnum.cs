/*
 * Names codes 0, 1 and 2, and the type defaults to the first of them.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FreqOutBSimfmtInfValidEnum : int {
        
        FreqOutBSimtp_Valid_0 = 0,
        
        FreqOutBSimtp_Valid_1 = 1,
        
        FreqOutBSimtp_Valid_2 = 2,
    }
}
