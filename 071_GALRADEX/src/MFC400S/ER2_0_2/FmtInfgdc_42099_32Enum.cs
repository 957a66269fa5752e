/*
 * Names codes 7, 2, 3, 4 and 5, so values 0 and 1 have no member; the trailing name digits count
 * declaration order.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_42099_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0 = 7,
        tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1 = 2,
        tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2 = 3,
        tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3 = 4,
        tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4 = 5,
    }
}
