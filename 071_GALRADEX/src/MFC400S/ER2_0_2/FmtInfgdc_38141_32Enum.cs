/*
 * Names codes 0, 128 and 224; the trailing name digits 0 to 2 follow declaration order, not
 * values.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_38141_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0 = 0,
        tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1 = 128,
        tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2 = 224,
    }
}
