/*
 * Reports whether the device is online and raises an event when the connection state changes.
 */
using System;

namespace HMI.Core.DeviceAccess
{
    public interface IDeviceConnectionState
    {
        bool Online { get; }

        event EventHandler<DeviceConnectionStateChangedEventArgs> DeviceConnectionStateChanged;
    }
}
