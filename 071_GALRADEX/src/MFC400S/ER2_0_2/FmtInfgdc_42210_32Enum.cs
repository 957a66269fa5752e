/*
 * Names fifteen int codes, running from 70 to 87 with gaps, plus 247. Every member sets its value
 * explicitly.
 */
namespace MFC400S.ER2_0_2 {
    
    
    public enum FmtInfgdc_42210_32Enum : int {
        
        /// <summary>
        /// The lowest code is 70, so the type's default of 0 matches no member.
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0 = 70,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1 = 71,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2 = 72,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3 = 73,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4 = 74,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5 = 75,
        
        /// <summary>
        /// Value 76 is skipped before this member, and so are 79, 83 and 86 further on. Casting
        /// those ints gives values with no name, and Enum.IsDefined returns false for them.
        /// </summary>
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6 = 77,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7 = 78,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8 = 80,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9 = 81,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10 = 82,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11 = 84,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12 = 85,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13 = 87,
        
        tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14 = 247,
    }
}
