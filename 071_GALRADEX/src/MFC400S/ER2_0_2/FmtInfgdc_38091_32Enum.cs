/*
 * Names consecutive codes 0 to 3; the trailing digit of each member name equals its value.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_38091_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0 = 0,
        tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1 = 1,
        tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2 = 2,
        tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3 = 3,
    }
}
