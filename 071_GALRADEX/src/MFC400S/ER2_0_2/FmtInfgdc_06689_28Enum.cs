/*
 * Names codes 0 and 1065353216; no other value has a member.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_06689_28Enum
    {
        tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = 0,
        tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = 1065353216,
    }
}
