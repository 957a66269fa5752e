/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace MFC400S.ER2_0_2
{
    public enum CurrentOutBSimReadOnlyEnum
    {
        CurrentOutBSimtp_SimVarReadOnly_0 = 0,
        CurrentOutBSimtp_SimVarReadOnly_1 = 1,
    }
}
