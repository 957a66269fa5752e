/*
 * Names eight codes. The trailing digit of each name counts declaration order, while the values
 * run 7, then 1 to 6, then 8, so values 0 and 9 have no member.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_42097_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0 = 7,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1 = 1,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2 = 2,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3 = 3,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4 = 4,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5 = 5,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6 = 6,
        tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7 = 8,
    }
}
