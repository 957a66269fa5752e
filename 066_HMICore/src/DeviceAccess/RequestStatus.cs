/*
 * Outcome of a device request: success, failure, discarded, cancelled or not supported.
 */
namespace HMI.Core.DeviceAccess
{
    public enum RequestStatus
    {
        Success,
        Failure,
        Discarded,
        Cancelled,
        NotSupported
    }
}
