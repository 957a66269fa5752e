/*
 * Three consecutive int codes, 0 to 2, with 0 as the type's default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LimitSwitchASimfmtInfValidEnum : int {
        
        LimitSwitchASimtp_Valid_0 = 0,
        
        LimitSwitchASimtp_Valid_1 = 1,
        
        LimitSwitchASimtp_Valid_2 = 2,
    }
}
