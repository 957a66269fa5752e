/*
 * Names codes 0, 1 and 3; the trailing name digit 2 belongs to value 3.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInfgdc_38717_32Enum
    {
        tp_Text_ENUM_ITEM_gdc_38717_69_gdc_61758_68_0 = 0,
        tp_Text_ENUM_ITEM_gdc_38717_69_gdc_62035_68_1 = 1,
        tp_Text_ENUM_ITEM_gdc_38717_69_gdc_62036_68_2 = 3,
    }
}
