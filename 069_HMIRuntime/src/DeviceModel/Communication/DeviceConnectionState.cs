/*
 * Holds a device link's online flag and raises a change event carrying the new value only when a
 * set actually changes it; setting the same value again raises nothing.
 */
using HMI.Core.DeviceAccess;

namespace HMI.Runtime.DeviceModel.Communication
{
    /// <summary>
    /// Represents the communication connection state to an <seealso cref="IDeviceServer"/>
    /// </summary>
    public class DeviceConnectionState : IDeviceConnectionState
    {
        /// <summary>
        /// Starts true, so a new instance reports online and setting true first raises no event.
        /// </summary>
        private bool _online = true;


        public virtual bool Online
        {
            get => _online;
            set
            {
                if (_online == value)
                {
                    return;
                }
                _online = value;
                RaiseDeviceConnectionStateChanged(new DeviceConnectionStateChangedEventArgs { Online = _online });
            }
        }

        public event System.EventHandler<DeviceConnectionStateChangedEventArgs>? DeviceConnectionStateChanged;

        /// <summary>
        /// With no subscribers nothing is raised.
        /// </summary>
        void RaiseDeviceConnectionStateChanged(DeviceConnectionStateChangedEventArgs e) =>
            DeviceConnectionStateChanged?.Invoke(this, e);
    }
}
