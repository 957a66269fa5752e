/*
 * Names the int codes 0 through 3 in order. The default value 0 is the first member, and ints
 * above 3 cast here carry no name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_53325_32Enum : int {
        
        tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1 = 1,
        
        tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2 = 2,
        
        tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3 = 3,
    }
}
