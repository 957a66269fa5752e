/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace MFC400S.ER2_0_2
{
    public enum FmtAutoReadModeEnum
    {
        AutoReadModeOff_TextProvider = 0,
        AutoReadModeOn_TextProvider = 1,
    }
}
