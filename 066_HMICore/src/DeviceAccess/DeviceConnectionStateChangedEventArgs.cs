// Stand-in: written for this build from its callers.
using System;

namespace HMI.Core.DeviceAccess
{
    public class DeviceConnectionStateChangedEventArgs : EventArgs
    {
        public bool Online { get; set; }
    }
}
