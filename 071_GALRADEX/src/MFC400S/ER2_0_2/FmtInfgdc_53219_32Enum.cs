/*
 * Names four consecutive int codes from 0 to 3, and 0 is also the type's default, so an unset
 * field reads as the first member.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_53219_32Enum : int {
        
        tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53223_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_53219_69_gdc_53227_68_1 = 1,
        
        tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61748_68_2 = 2,
        
        tp_Text_ENUM_ITEM_gdc_53219_69_gdc_61738_68_3 = 3,
    }
}
