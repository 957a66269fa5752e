/*
 * Four device SIL states, from NotAvailable, the default 0, up to SafeOperation.
 */
namespace HMI.Core.Services.Events.SIL;

public enum DeviceSILState
{
    NotAvailable,
    NonSILOperation,
    SafeConfiguration,
    SafeOperation
}
