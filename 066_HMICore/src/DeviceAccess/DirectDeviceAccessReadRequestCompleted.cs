/*
 * Callback for a direct device access read, receiving raw bytes and a status.
 */
namespace HMI.Core.DeviceAccess
{
    public delegate void DirectDeviceAccessReadRequestCompleted(
        byte[] readResult,
        RequestStatus requestStatus);
}
