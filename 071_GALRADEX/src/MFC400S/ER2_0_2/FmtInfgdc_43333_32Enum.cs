/*
 * Names seven consecutive int codes from 1 to 7.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_43333_32Enum : int {
        
        /// <summary>
        /// Numbering starts at 1, so a default or zero-initialized value of this type matches no
        /// member and ToString returns "0".
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0 = 1,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1 = 2,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2 = 3,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3 = 4,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4 = 5,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5 = 6,
        
        tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6 = 7,
    }
}
