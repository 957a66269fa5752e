/*
 * Names five consecutive int codes from 0 to 4. The long numeric suffixes in the later names are
 * only part of the identifiers and are not their values.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FormatEnum : int {
        
        StartDensityCalib_TextProvider = 0,
        
        StartDensityCalib_TextProvider_1936888997 = 1,
        
        StartDensityCalib_TextProvider_1428651324 = 2,
        
        StartDensityCalib_TextProvider_928263911 = 3,
        
        StartDensityCalib_TextProvider_1919405617 = 4,
    }
}
