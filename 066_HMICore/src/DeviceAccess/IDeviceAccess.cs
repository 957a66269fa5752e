/*
 * Bundles the device connection state, the communication interface and a logger.
 */
using LogLibrary;

namespace HMI.Core.DeviceAccess
{
    public interface IDeviceAccess
    {
        IDeviceConnectionState ConnectionState { get; }

        IDeviceCommunication DeviceCommunication { get; }

        ILogger Logger { get; }
    }
}
