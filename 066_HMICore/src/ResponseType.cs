/*
 * Classes a response as success, communication error, device error or other error.
 */
namespace HMI.Core
{
    public enum ResponseType
    {
        Success,
        CommunicationError,
        DeviceError,
        Error,
    }
}
