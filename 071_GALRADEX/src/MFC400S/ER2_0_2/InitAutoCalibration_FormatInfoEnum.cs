/*
 * Names four consecutive int codes from 0 to 3. The long numeric suffixes are only part of each
 * name and differ from the values.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum InitAutoCalibration_FormatInfoEnum : int {
        
        InitAutoCalibration_FormatInfo_TextProvider = 0,
        
        InitAutoCalibration_FormatInfo_TextProvider_1310359318 = 1,
        
        InitAutoCalibration_FormatInfo_TextProvider_2101029293 = 2,
        
        InitAutoCalibration_FormatInfo_TextProvider_93419480 = 3,
    }
}
