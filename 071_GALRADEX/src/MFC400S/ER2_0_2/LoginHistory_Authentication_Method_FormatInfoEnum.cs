/*
 * Names three consecutive int codes from 0 to 2. The trailing numbers in the longer names are part
 * of the identifiers, not their values.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum LoginHistory_Authentication_Method_FormatInfoEnum : int {
        
        LoginHistory_Authentication_Method_FormatInfo_TextProvider = 0,
        
        LoginHistory_Authentication_Method_FormatInfo_TextProvider_1645897810 = 1,
        
        LoginHistory_Authentication_Method_FormatInfo_TextProvider_934906256 = 2,
    }
}
