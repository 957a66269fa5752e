/*
 * Has a single member with code 38; the default 0 is unnamed.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_04406_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_04406_32_38 = 38,
    }
}
