/*
 * Names codes 1 and 0, declared with 1 first.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtInf_logFlagEnum
    {
        tp_fmtInf_logFlag_1 = 1,
        tp_fmtInf_logFlag_0 = 0,
    }
}
