/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_38138_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0 = 0,
        tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1 = 1,
    }
}
