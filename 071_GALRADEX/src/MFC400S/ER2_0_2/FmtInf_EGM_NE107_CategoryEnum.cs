/*
 * Names five single-bit codes from 128 down to 1, in descending order.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInf_EGM_NE107_CategoryEnum
    {
        tp_EGM_NE107_Category128 = 128,
        tp_EGM_NE107_Category32 = 32,
        tp_EGM_NE107_Category16 = 16,
        tp_EGM_NE107_Category4 = 4,
        tp_EGM_NE107_Category1 = 1,
    }
}
