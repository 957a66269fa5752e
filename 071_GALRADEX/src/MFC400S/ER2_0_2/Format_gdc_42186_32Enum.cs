/*
 * Holds a single named code, 246, so the default value 0 has no name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum Format_gdc_42186_32Enum : int {
        
        format_gdc_42186_32_TextProvider = 246,
    }
}
