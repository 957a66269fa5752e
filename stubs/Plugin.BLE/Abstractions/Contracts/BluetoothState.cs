// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState
    {
        On,
        Off
    }
}
