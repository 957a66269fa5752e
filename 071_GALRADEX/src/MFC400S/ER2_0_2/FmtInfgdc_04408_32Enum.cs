/*
 * Has a single member with code 39; the default 0 is unnamed.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_04408_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_04408_32_39 = 39,
    }
}
