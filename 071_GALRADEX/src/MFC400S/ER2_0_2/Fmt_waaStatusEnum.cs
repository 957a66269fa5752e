/*
 * Names four consecutive int codes from 0 to 3, with 0 as the default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Fmt_waaStatusEnum : int {
        
        tp_waaStatus_0 = 0,
        
        tp_waaStatus_1 = 1,
        
        tp_waaStatus_2 = 2,
        
        tp_waaStatus_3 = 3,
    }
}
