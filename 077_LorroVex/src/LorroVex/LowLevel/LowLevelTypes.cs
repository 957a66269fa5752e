/*
 * Defines state enums for the Bluetooth adapter and for a device connection, plus a success or
 * error result code. Also declares four internal event delegates for state changes, received data,
 * errors and results.
 */
namespace LorroVex.LowLevel
{
    public enum AdapterState
    {
        None = 0,
        Scanning = 1,
        ScanningComplete = 2,
        Pairing = 3,
        Connecting = 4,
        Connected = 5,
        Disconnected = 6,
        BluetoothState = 7,
    }

    /// <summary>
    /// Connecting is 0, so a default-initialized value reads as Connecting rather than
    /// Disconnected.
    /// </summary>
    public enum DeviceConnectionState
    {
        Connecting = 0,
        Connected = 1,
        Disconnecting = 2,
        Disconnected = 3,
    }

    public enum LorroVexDriverResult
    {
        Success = 0,
        Error = 1,
    }

    internal delegate void StateChangedHandler(object sender, ResultEventArgs args);
    internal delegate void DataReceivedHandler(object sender, ResponseEventArgs args);
    internal delegate void ErrorHandler(object sender, NotificationEventArgs args);
    internal delegate void ResultHandler(object sender, StateFlag args);
}
