/*
 * Names the same five single-bit codes as FmtInf_EGM_NE107_CategoryEnum, and with no Flags
 * attribute any combination prints as a number.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInf_LogStatusCategoryEnum
    {
        tp_fmtInf_LogStatusCategory_0x80 = 128,
        tp_fmtInf_LogStatusCategory_0x20 = 32,
        tp_fmtInf_LogStatusCategory_0x10 = 16,
        tp_fmtInf_LogStatusCategory_0x04 = 4,
        tp_fmtInf_LogStatusCategory_0x01 = 1,
    }
}
