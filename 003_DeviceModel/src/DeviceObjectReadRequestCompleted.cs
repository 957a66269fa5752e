/*
 * Callback for a direct read: the read bytes, status and optional device error.
 */
namespace DeviceModel
{
    public delegate void DeviceObjectReadRequestCompleted(byte[] readResult, RequestStatus requestStatus, DeviceErrorInformation deviceError = null);
}
