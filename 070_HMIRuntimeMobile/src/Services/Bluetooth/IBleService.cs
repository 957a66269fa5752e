/*
 * Declares the result enums and a Bluetooth service that scans and connects. Scan reports
 * discoveries through a callback and progress as a double, and returns a ScanError; Connect
 * returns a ConnectionError. NoError marks success in both. Events signal adapter state changes
 * and link loss.
 */
using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services.Bluetooth;

public enum ScanError
{
    NoError,
    PermissionNotGranted,
    BluetoothOff,
    ScanInProgress,
    ScanCanceled,
    ScanFailed
}

public enum ConnectionError
{
    NoError,
    BluetoothOff,
    AuthenticationFailed,
    ConnectionFailed
}

// Single connection
public interface IBleService
{
    event EventHandler BluetoothTurnedOn;
    event EventHandler BluetoothTurnedOff;
    event EventHandler ConnectionLost;
    event EventHandler Disconnected;

    /// <summary>
    /// This is a task, so callers must await it to learn the adapter state.
    /// </summary>
    Task<bool> IsBluetoothOn { get; }

    uint ScanWindows { get; }
    uint ScanWindowLength { get; }
    bool IsScanRequired { get; }
    bool IsScanning { get; }

    IKBleDevice ConnectedDevice { get; }

    IEnumerable<IKBleDevice> DiscoveredDevices { get; }

    Task<ScanError> Scan(Action discoveredAction, Action<double> progressAction);
    Task StopScanning();

    Task<ConnectionError> Connect(IKBleDevice device);
    Task Disconnect();
}
