/*
 * Names codes 0 and 255; any value between them casts to an unnamed value.
 */
namespace MFC400S.ER2_0_2
{
    public enum CurrentOutASimfmtInfEnabledEnum
    {
        CurrentOutASimtp_Enabled_0 = 0,
        CurrentOutASimtp_Enabled_1 = 255,
    }
}
