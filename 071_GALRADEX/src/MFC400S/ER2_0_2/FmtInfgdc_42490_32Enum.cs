/*
 * Names only codes 0 and 2, so an int 1 cast to this type has no name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_42490_32Enum : int {
        
        tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1 = 2,
    }
}
