/*
 * Names codes 7, 1, 4 and 5; the trailing name digits count declaration order, not values.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_42098_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_42098_69_gdc_61758_68_0 = 7,
        tp_Text_ENUM_ITEM_gdc_42098_69_gdc_62005_68_1 = 1,
        tp_Text_ENUM_ITEM_gdc_42098_69_gdc_62007_68_2 = 4,
        tp_Text_ENUM_ITEM_gdc_42098_69_gdc_62071_68_3 = 5,
    }
}
