/*
 * Names eighteen fixed int codes for one selection list, with values spread from 15 to 138 plus
 * 245. Every member sets its value explicitly, so their order in the source carries no meaning.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_42206_32Enum : int {
        
        /// <summary>
        /// No member has value 0, so default(FmtInfgdc_42206_32Enum), or an unassigned field of
        /// this type, holds a value with no name and ToString gives "0".
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0 = 24,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1 = 17,
        
        /// <summary>
        /// The trailing index in each name is the member's position in the list, not its value:
        /// index 2 maps to 138. Enum.GetValues sorts by value, so 15 comes first and 245 last.
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2 = 138,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3 = 28,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4 = 131,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5 = 19,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6 = 26,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7 = 15,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8 = 130,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9 = 22,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10 = 16,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11 = 136,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12 = 137,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13 = 18,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14 = 30,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15 = 134,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16 = 135,
        
        tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17 = 245,
    }
}
