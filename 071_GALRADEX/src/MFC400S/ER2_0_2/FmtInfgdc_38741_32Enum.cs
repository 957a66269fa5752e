/*
 * Names codes 128 and 224; the trailing name digits 0 and 1 are not values.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_38741_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0 = 128,
        tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1 = 224,
    }
}
