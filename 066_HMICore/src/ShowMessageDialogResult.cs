/*
 * Button a message dialog was closed with, numbered from None at 0 to No at 7.
 */
namespace HMI.Core
{
    public enum ShowMessageDialogResult
    {
        None = 0,

        OK = 1,

        Cancel = 2,

        Abort = 3,

        Retry = 4,

        Ignore = 5,

        Yes = 6,

        No = 7
    }
}
