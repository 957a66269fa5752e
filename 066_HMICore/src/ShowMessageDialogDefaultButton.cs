/*
 * Selects which of up to three buttons is preselected in a message dialog.
 */
namespace HMI.Core
{
    public enum ShowMessageDialogDefaultButton
    {
        Button1 = 0x0,
        Button2 = 0x100,
        Button3 = 0x200
    }
}
