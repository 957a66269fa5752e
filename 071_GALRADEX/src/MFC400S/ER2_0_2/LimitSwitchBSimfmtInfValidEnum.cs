/*
 * Names codes 0, 1 and 2, and the type defaults to the first of them.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchBSimfmtInfValidEnum : int {
        
        LimitSwitchBSimtp_Valid_0 = 0,
        
        LimitSwitchBSimtp_Valid_1 = 1,
        
        LimitSwitchBSimtp_Valid_2 = 2,
    }
}
