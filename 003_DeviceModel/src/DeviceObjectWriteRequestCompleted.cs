/*
 * Callback for a direct write: its status and, optionally, device error information.
 */
namespace DeviceModel
{
    public delegate void DeviceObjectWriteRequestCompleted(RequestStatus requestStatus, DeviceErrorInformation deviceError = null);
}
