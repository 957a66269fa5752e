// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class BluetoothStateChangedArgs : System.EventArgs
    {
        public BluetoothState NewState { get; }

        public BluetoothStateChangedArgs(BluetoothState newState)
        {
            NewState = newState;
        }
    }

    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; }

        public DeviceEventArgs(IDevice device)
        {
            Device = device;
        }
    }

    public class DeviceErrorEventArgs : DeviceEventArgs
    {
        /// <summary>
        /// Carries no error message, unlike Plugin.BLE's DeviceErrorEventArgs, which also holds an
        /// ErrorMessage.
        /// </summary>
        public DeviceErrorEventArgs(IDevice device) : base(device)
        {
        }
    }

    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public ICharacteristic Characteristic { get; }

        public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
        {
            Characteristic = characteristic;
        }
    }
}
