/*
 * Names three consecutive codes 0 to 2 of one setting.
 */
namespace MFC400S.ER2_0_2
{
    public enum CurrentOutBSimfmtInfValidEnum
    {
        CurrentOutBSimtp_Valid_0 = 0,
        CurrentOutBSimtp_Valid_1 = 1,
        CurrentOutBSimtp_Valid_2 = 2,
    }
}
