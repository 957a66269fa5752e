/*
 * Callback for a device-object write, receiving only the request status.
 */
namespace HMI.Core.DeviceAccess
{
    public delegate void DeviceObjectWriteRequestCompleted(
        RequestStatus requestStatus);
}
