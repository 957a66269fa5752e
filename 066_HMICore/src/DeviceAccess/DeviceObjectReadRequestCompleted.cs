/*
 * Callback for a device-object read, receiving the raw bytes read and a status.
 */
namespace HMI.Core.DeviceAccess
{
    public delegate void DeviceObjectReadRequestCompleted(
        byte[] readResult,
        RequestStatus requestStatus);
}
