/*
 * Describes the Bluetooth LE service the application talks to: scanning for devices, connecting
 * and disconnecting, sending requests, and reading connection state. Results of single operations
 * come back through callbacks passed with each call. Connection loss, disconnection, timeouts and
 * device state changes are raised as events. Cyclic notifications go to whatever object is set in
 * ResultCallback.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SYSALIX.Library;
using Plugin.BLE.Abstractions.Contracts;

namespace LorroVex.Application.Interfaces
{
    public interface IKBle
    {
        event EventHandler ConnectionLost;
        event EventHandler Disconnected;
        event ConnectionTimeoutEventHandler ConnectionTimeout;
        event EventHandler DeviceStateChanged;

        Task<bool> ScanForDevices(DeviceDiscoveredEventHandler deviceDiscoveredListener);
        Task StopScanningForDevices();
        ObservableCollection<IKBleDevice> GetAvailableDevices();
        /// <summary>
        /// Callback-style connect; the retry mechanism stays on unless enableRetryMechanism is
        /// passed as false.
        /// </summary>
        Task<bool> ConnectToDevice(IKBleDevice device, EventHandler<LorroVexConnectionEventArgs> connectionCallback, SelectCipherMethodEventHandler selectCipherMethodCallback, bool enableRetryMechanism = true);
        /// <summary>
        /// Awaitable form that returns success together with a LorroVexError describing a failure.
        /// </summary>
        Task<(bool, LorroVexError)> ConnectToDevice(IKBleDevice device, bool enableRetryMechanism = true);
        Task DisconnectDevice(IKBleDevice device, EventHandler callback);
        /// <summary>
        /// All three overloads return a bool directly and deliver the reply through the
        /// responseCallback they are given.
        /// </summary>
        bool SendRequest(IKBleDevice device, IKBleRequest request, ResponseAvailableEventHandler responseCallback);
        bool SendRequest(IKBleDevice device, GdcStandardRequest standardRequest, RequestStandardType type, byte[] data, ResponseAvailableEventHandler responseCallback);
        bool SendRequest(IKBleDevice device, RequestBroadcastType broadcastRequest, ResponseAvailableEventHandler responseCallback);
        IKBleResultCallback ResultCallback { get; set; }
        /// <summary>
        /// Hands the status to the callback instead of returning it; the ConnectionStatus property
        /// reads the same information directly.
        /// </summary>
        void GetConnectionStatus(Action<LorroVexConnectionStatus> callback);
        LorroVexConnectionStatus ConnectionStatus { get; }
        BluetoothState BluetoothDeviceState { get; }
        int ScanTimeout { get; set; }
        Version GetVersion();
        EventHandler<IKBleResponse> ErrorResponseCallback { get; }
    }
}
