// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IBluetoothLE
    {
        event EventHandler<BluetoothStateChangedArgs> StateChanged;

        BluetoothState State { get; }

        bool IsOn { get; }

        IAdapter Adapter { get; }
    }
}
