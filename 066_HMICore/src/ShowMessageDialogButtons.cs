/*
 * Button sets a message dialog can show, for IEnvironment.ShowMessage.
 */
using TextResources;

namespace HMI.Core
{
    public enum ShowMessageDialogButtons
    {
        OK,
        OKCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel
    }
}
