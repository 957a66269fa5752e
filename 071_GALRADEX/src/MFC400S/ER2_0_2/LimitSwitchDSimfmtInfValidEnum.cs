/*
 * Three consecutive codes from 0 to 2, and a default value reads as the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchDSimfmtInfValidEnum : int {
        
        LimitSwitchDSimtp_Valid_0 = 0,
        
        LimitSwitchDSimtp_Valid_1 = 1,
        
        LimitSwitchDSimtp_Valid_2 = 2,
    }
}
