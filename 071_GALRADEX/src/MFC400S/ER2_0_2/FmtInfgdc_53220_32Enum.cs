/*
 * Four consecutive int codes, 0 to 3. A zero-initialized value of this type is the first member,
 * and casting any int outside 0 to 3 gives an unnamed value.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_53220_32Enum : int {
        
        tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53256_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53395_68_1 = 1,
        
        tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53397_68_2 = 2,
        
        tp_Text_ENUM_ITEM_gdc_53220_69_gdc_53322_68_3 = 3,
    }
}
