using System;

namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// Contains the current item state in order to have also "global" information:
    /// e.g. parameter not visible (due to zero device capability) 
    /// e.g. whole device not synchronized (after removal of the module while running flashing process)
    /// </summary>
    [Flags]
    public enum ItemState
    {
        /// <summary>
        /// Flags, so states combine; Modified | Invalid is 3. Initial is 0, so test it by equality,
        /// since HasFlag of 0 is always true.
        /// </summary>
        Initial = 0b_0000_0000,
        Modified = 0b_0000_0001,
        Invalid = 0b_0000_0010,
        SynchronizationRunning = 0b_0000_0100,
        Synchronized = 0b_0000_1000,
        SynchronizationFailed = 0b_0001_0000,
        Persistent = 0b_0010_0000,
    }
}
