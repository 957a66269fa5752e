/*
 * Names two int codes, 0 and 1, with 0 as the type's default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Format_SquawkFunctionEnum : int {
        
        SquawkFunction_TextProvider = 0,
        
        SquawkFunction_TextProvider_1925679525 = 1,
    }
}
