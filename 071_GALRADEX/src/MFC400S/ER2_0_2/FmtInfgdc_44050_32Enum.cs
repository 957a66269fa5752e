/*
 * Names the same eighteen codes, 0 to 17, as FmtInfgdc_44000_32Enum, and the trailing index of
 * each name is its value.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_44050_32Enum : int {
        
        /// <summary>
        /// Because 0 is named, the default value of this type is this first member rather than an
        /// unnamed number.
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0 = 0,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1 = 1,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2 = 2,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3 = 3,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4 = 4,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5 = 5,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6 = 6,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7 = 7,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8 = 8,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9 = 9,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10 = 10,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11 = 11,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12 = 12,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13 = 13,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14 = 14,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15 = 15,
        
        /// <summary>
        /// In the source, 53056 comes after 53057 while the values keep rising, 15 then 16. The
        /// inner numbers say nothing about value order.
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16 = 16,
        
        tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17 = 17,
    }
}
