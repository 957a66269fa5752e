/*
 * Names the three consecutive int codes 0, 1 and 2, where 0 is also the type's default.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_42484_32Enum : int {
        
        tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1 = 1,
        
        tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2 = 2,
    }
}
