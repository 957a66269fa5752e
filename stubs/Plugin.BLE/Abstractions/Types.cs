// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;

namespace Plugin.BLE.Abstractions
{
    public enum DeviceState
    {
        Disconnected,
        Connected
    }

    public enum ConnectionInterval
    {
        High
    }

    /// <summary>
    /// The default value means the last scan did not fail.
    /// </summary>
    public enum ScanFailureReason
    {
    }

    /// <summary>
    /// Values are the GATT characteristic property bits.
    /// </summary>
    [Flags]
    public enum CharacteristicPropertyType
    {
        WriteWithoutResponse = 0x04,
        Notify = 0x10
    }

    public enum CharacteristicWriteType
    {
        WithoutResponse
    }

    public struct ConnectParameters
    {
        public bool AutoConnect { get; }

        public bool ForceBleTransport { get; }

        public ConnectParameters(bool autoConnect, bool forceBleTransport)
        {
            AutoConnect = autoConnect;
            ForceBleTransport = forceBleTransport;
        }
    }
}
