/*
 * Three consecutive int codes from 0 to 2, and the type defaults to the first.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum StatusOutputASimfmtInfValidEnum : int {
        
        StatusOutputASimtp_Valid_0 = 0,
        
        StatusOutputASimtp_Valid_1 = 1,
        
        StatusOutputASimtp_Valid_2 = 2,
    }
}
