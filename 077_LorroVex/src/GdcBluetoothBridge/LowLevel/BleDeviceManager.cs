/*
 * Manages Bluetooth LE scanning and device connections over a Plugin.BLE adapter, wrapping each
 * advertisement that carries manufacturer data in a DeviceConnection. A scan clears the discovered
 * list, passes each qualifying device to the caller's handler and then appends it to
 * DiscoveredDevices. Connecting stops any running scan, subscribes to the device's events and
 * reports the outcome through a caller-supplied handler. Device events keep the shared
 * connectedDevices list current, CurrentState is computed from it, and the events are raised again
 * as the manager's own events. When the radio turns off, every tracked connection is handled as a
 * failure.
 */
using GdcBluetoothBridge;
using Google.Protobuf;
using LorroVex.Application;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace LorroVex.LowLevel
{
    internal class BleDeviceManager
    {

        #region Private Members
        /// <summary>
        /// Backing delegates for the four events below, updated only through compare-and-swap loops
        /// in the accessors.
        /// </summary>
        private StateChangedHandler deviceStateChanged;
        private EventHandler deviceDisconnected;
        private EventHandler deviceLost;
        private EventHandler deviceConnected;
        /// <summary>
        /// Set to 25000 in the constructor and handed to every DeviceConnection created on
        /// discovery.
        /// </summary>
        private readonly int deviceTimeout;
        private readonly IBluetoothLE bluetooth;
        /// <summary>
        /// Grows on a device's Connected event and shrinks on Disconnected or ConnectionFailed;
        /// CurrentState and the radio-off handler both read it.
        /// </summary>
        private readonly List<DeviceConnection> connectedDevices;
        /// <summary>
        /// Set by ScanForDevicesAsync and cleared at construction and when ConnectDeviceAsync
        /// interrupts a scan.
        /// </summary>
        private DeviceDiscoveredEventHandler deviceDiscoveredHandler;
        private readonly LogPublisher logPublisher;
        /// <summary>
        /// Holds scan-phase values (None, Scanning, ScanningComplete), but CurrentState returns it
        /// only when it equals BluetoothState.
        /// </summary>
        private AdapterState adapterState;
        private readonly ObservableCollection<DeviceConnection> discoveredDevices;
        private int retryCount;
        private int retryDelay;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the current adapter state.
        /// </summary>
        internal AdapterState CurrentState
        {
            get
            {
                // Any other stored value falls through to the connection check, so during a scan
                // with no connections this reports Disconnected, not Scanning.
                if (this.adapterState == AdapterState.BluetoothState)
                {
                    return this.adapterState;
                }

                if (this.connectedDevices.Count == 0)
                {
                    return AdapterState.Disconnected;
                }

                // The first device that is Connecting or Disconnected decides the result. For
                // example, [Connected, Connecting] gives Connecting, and [Disconnected,
                // Connecting] gives Disconnected. Connected is returned only when no device is in
                // either state.
                foreach (DeviceConnection device in this.connectedDevices)
                {
                    if (device.ConnectionState == DeviceConnectionState.Connecting)
                    {
                        return AdapterState.Connecting;
                    }

                    if (device.ConnectionState == DeviceConnectionState.Disconnected)
                    {
                        return AdapterState.Disconnected;
                    }
                }
                return AdapterState.Connected;
            }
        }

        /// <summary>
        /// Gets the discovered devices
        /// </summary>
        internal ObservableCollection<DeviceConnection> DiscoveredDevices
        {
            get
            {
                return this.discoveredDevices;
            }
        }


        internal int RetryCount
        {
            set
            {
                this.retryCount = value;
            }
            get
            {
                return this.retryCount;
            }
        }

        internal int RetryDelay
        {
            set
            {
                this.retryDelay = value;
            }
            get
            {
                return this.retryDelay;
            }
        }

        /// <summary>
        /// Gets/sets the ScanTimeout per Bluetooth adapter instance.
        /// </summary>
        internal int ScanTimeout
        {
            set
            {
                // No value is kept here; the timeout lives on the shared adapter, so it applies to
                // every scan made through that adapter.
                this.bluetooth.Adapter.ScanTimeout = value;
            }
            get
            {
                return this.bluetooth.Adapter.ScanTimeout;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised when a connected device reports a result.
        /// </summary>
        internal event StateChangedHandler DeviceStateChanged
        {
            add
            {
                // Lock-free subscribe: read the field, build the combined delegate, and store it
                // only if the field still holds what was read. If another thread changed it first,
                // CompareExchange returns the newer value and the loop retries with it.
                StateChangedHandler current = this.deviceStateChanged;
                StateChangedHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceStateChanged, (StateChangedHandler) Delegate.Combine(previous, value), current);
                } while (current != previous);
            }
            remove
            {
                // Same retry loop as add, but with Delegate.Remove; removing a handler that is not
                // subscribed leaves the delegate unchanged.
                StateChangedHandler current = this.deviceStateChanged;
                StateChangedHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceStateChanged, (StateChangedHandler) Delegate.Remove(previous, value), current);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Raised when a device has disconnected.
        /// </summary>
        internal event EventHandler DeviceDisconnected
        {
            add
            {
                // Same compare-and-swap pattern as DeviceStateChanged, here and in the remaining
                // three accessor pairs.
                EventHandler current = this.deviceDisconnected;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceDisconnected, (EventHandler) Delegate.Combine(previous, value), current);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = this.deviceDisconnected;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceDisconnected, (EventHandler) Delegate.Remove(previous, value), current);
                } while (current != previous);
            }
        }


        /// <summary>
        /// Raised when the connection to a device has failed or been lost.
        /// </summary>
        internal event EventHandler DeviceLost
        {
            add
            {
                EventHandler current = this.deviceLost;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceLost, (EventHandler) Delegate.Combine(previous, value), current);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = this.deviceLost;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceLost, (EventHandler) Delegate.Remove(previous, value), current);
                } while (current != previous);
            }
        }


        /// <summary>
        /// Raised when a device has connected.
        /// </summary>
        internal event EventHandler DeviceConnected
        {
            add
            {
                EventHandler current = this.deviceConnected;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceConnected, (EventHandler) Delegate.Combine(previous, value), current);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = this.deviceConnected;
                EventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.
                        CompareExchange(ref this.deviceConnected, (EventHandler) Delegate.Remove(previous, value), current);
                } while (current != previous);
            }
        }

        private void OnBluetoothStateChanged(object sender, BluetoothStateChangedArgs e)
        {
            if (e.NewState == BluetoothState.Off)
            {
                // Each call removes connectedDevices[0] and detaches its handlers, so the list
                // shrinks by one per pass until it is empty. Radio states other than Off are
                // ignored.
                while (this.connectedDevices.Count > 0)
                {
                    this.OnDeviceConnectionFailed(this.connectedDevices[0], EventArgs.Empty);
                }
            }
        }
        private void OnDeviceDiscovered(object sender, DeviceEventArgs e)
        {
            byte[] array;
            // An advertisement without manufacturer data is dropped: nothing is created, logged,
            // forwarded or listed.
            if (!GdcMessageExtensions.TryGetManufacturerData(e.Device.AdvertisementRecords, out array))
            {
                return;
            }
            DeviceConnection device = new DeviceConnection(this.bluetooth.Adapter, e.Device, array, this.deviceTimeout, this.logPublisher);
            this.LogMessage(LorroVexMessageType.Debug, LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(32389) + device.ProductName + ResourceStrings.GetLocalizedString(32408) + device.SerialNumber, ResourceStrings.GetLocalizedString(32355));
            // The handler is copied to a local first, so a concurrent clear by ConnectDeviceAsync
            // cannot null it between the check and the call.
            DeviceDiscoveredEventHandler deviceDiscoveredEventHandler = this.deviceDiscoveredHandler;
            if (deviceDiscoveredEventHandler != null)
            {
                deviceDiscoveredEventHandler(this, new DeviceDiscoveredEventArgs(device));
            }
            // The caller's handler sees the device before the collection does, so
            // CollectionChanged subscribers are notified second.
            this.discoveredDevices.Add(device);
        }

        #endregion

        /// <summary>
        /// Asynchronously starts a scan for the target device.
        /// </summary>
        internal async Task<bool> ScanForDevicesAsync(DeviceDiscoveredEventHandler handler)
        {
            // A scan already in progress is reported as success without clearing the list or
            // replacing its handler.
            if (this.bluetooth.Adapter.IsScanning)
            {
                return true;
            }
            this.LogMessage(LorroVexMessageType.Debug, LorroVexMessageSource.Gdc, ResourceStrings.GetLocalizedString(32382), ResourceStrings.GetLocalizedString(32341));
            this.adapterState = AdapterState.Scanning;
            this.DiscoveredDevices.Clear();
            this.deviceDiscoveredHandler = handler;
            // No service or device filter is passed, so every advertisement reaches
            // OnDeviceDiscovered. The await returns once the scan stops, either from its timeout
            // or from StopScanAsync.
            await this.bluetooth.Adapter.StartScanningForDevicesAsync((Guid[])null, null, false, default(CancellationToken));
            this.adapterState = AdapterState.ScanningComplete;
            // Success means the adapter's last failure reason is still the enum's default value.
            return this.bluetooth.Adapter.LastScanFailureReason == default(ScanFailureReason);
        }

        /// <summary>
        /// Stop the scan for the target device.
        /// </summary>
        internal async Task StopScanAsync()
        {
            // When no scan is running, nothing changes, including adapterState.
            if (this.bluetooth.Adapter.IsScanning)
            {
                await this.bluetooth.Adapter.StopScanningForDevicesAsync();
                this.adapterState = AdapterState.ScanningComplete;
            }
        }

        /// <summary>
        /// Disconnect from the target device.
        /// </summary>
        internal async Task DisconnectDeviceAsync(DeviceConnection device, EventHandler disconnectedHandler)
        {
            // Unlike StopScanAsync, this stops scanning unconditionally and leaves adapterState as
            // it is.
            await this.bluetooth.Adapter.StopScanningForDevicesAsync();
            await device.Disconnect(disconnectedHandler);
            // Handlers are detached only after Disconnect completes, so notifications raised while
            // it runs can still reach this manager.
            this.UnsubscribeDeviceEvents(device);
        }

        /// <summary>
        /// Try to connect to the given device.
        /// </summary>
        internal async Task<bool> ConnectDeviceAsync(DeviceConnection device, EventHandler<LorroVexConnectionEventArgs> connectionHandler, SelectCipherMethodEventHandler selectCipherMethod)
        {
            if (this.bluetooth.Adapter.IsScanning)
            {
                // The handler is cleared before stopping, so late discoveries are no longer
                // forwarded to the scan's caller, though OnDeviceDiscovered still adds them to
                // DiscoveredDevices.
                this.deviceDiscoveredHandler = null;
                await this.bluetooth.Adapter.StopScanningForDevicesAsync();
            }

            // Subscribed before Connect, so a Connected event raised during the attempt already
            // adds the device to connectedDevices.
            device.DataReceived += this.OnDeviceDataReceived;
            device.Connected += this.OnDeviceConnected;
            device.Disconnected += this.OnDeviceDisconnected;
            device.ConnectionFailed += this.OnDeviceConnectionFailed;

            LorroVexConnectionEventArgs connectionArgs = null;
            // The callback keeps the last connection args the device reports; they are passed on
            // to connectionHandler unchanged unless replaced below.
            bool connected = await device.Connect((sender, e) => connectionArgs = e, selectCipherMethod);
            if (!connected)
            {
                // A failed attempt is torn down, which also stops scanning and detaches the four
                // handlers subscribed above.
                await this.DisconnectDeviceAsync(device, null);
                // A failure that carries no specific error while the radio is off is reported as
                // AdapterTurnedOff.
                if (connectionArgs.Response.LorroVexError == LorroVexError.None && !this.bluetooth.IsOn)
                {
                    connectionArgs = new LorroVexConnectionEventArgs(new LorroVexConnectionResponse(LorroVexError.AdapterTurnedOff));
                }
            }

            EventHandler<LorroVexConnectionEventArgs> eventHandler = connectionHandler;
            if (eventHandler != null)
            {
                eventHandler(this, connectionArgs);
            }
            return connected;
        }

        internal LorroVexDriverResult SendCommand(DeviceConnection device, byte[] data, uint timeout)
        {
            // Forwards the bytes unchanged, passing false for the second argument; the manager
            // adds no tracking or logging.
            return device.SendMessage(data, false, timeout);
        }

        #region Private Methods

        /// <summary>
        /// Initializes a new instance of the Bluetooth class to indicate state changes.
        /// </summary>
        internal BleDeviceManager(IBluetoothLE bluetooth, LogPublisher logPublisher)
        {
            this.adapterState = AdapterState.None;
            this.bluetooth = bluetooth;
            this.logPublisher = logPublisher;
            this.connectedDevices = new List<DeviceConnection>();
            this.discoveredDevices = new ObservableCollection<DeviceConnection>();
            // The defaults are set here. RetryCount and RetryDelay are stored and exposed, but
            // this class does not read them.
            this.deviceTimeout = 25000;
            this.RetryCount = 10;
            this.RetryDelay = 1000;
            // Subscribed once at construction; this class never removes these two handlers.
            this.bluetooth.StateChanged += this.OnBluetoothStateChanged;
            this.bluetooth.Adapter.DeviceDiscovered += this.OnDeviceDiscovered;
            this.deviceDiscoveredHandler = null;
            // The adapter's own discovered list is cleared once here, while the manager's
            // DiscoveredDevices is cleared at the start of each scan.
            this.bluetooth.Adapter.DiscoveredDevices.Clear();
        }

        /// <summary>
        /// Called from both the disconnect and failure paths; detaching a handler that was already
        /// removed is harmless, so a device can pass through both.
        /// </summary>
        private void UnsubscribeDeviceEvents(DeviceConnection device)
        {
            device.DataReceived -= this.OnDeviceDataReceived;
            device.Connected -= this.OnDeviceConnected;
            device.ConnectionFailed -= this.OnDeviceConnectionFailed;
            device.Disconnected -= this.OnDeviceDisconnected;
        }

        private void OnDeviceDataReceived(object sender, ResultEventArgs e)
        {
            // Results are passed through with the original device as sender and the same args.
            StateChangedHandler handler = this.deviceStateChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void OnDeviceConnected(object sender, EventArgs e)
        {
            DeviceConnection device = (DeviceConnection)sender;
            // There is no duplicate check: a device that raises Connected twice is listed twice,
            // and each later Remove drops only one entry.
            this.connectedDevices.Add(device);
            EventHandler eventHandler = this.deviceConnected;
            if (eventHandler != null)
            {
                eventHandler(device, e);
            }
        }

        private void OnDeviceDisconnected(object sender, EventArgs e)
        {
            DeviceConnection device = (DeviceConnection)sender;
            // Unlike the failure path, this leaves the device's handlers attached;
            // DisconnectDeviceAsync detaches them.
            this.connectedDevices.Remove(device);
            EventHandler eventHandler = this.deviceDisconnected;
            if (eventHandler != null)
            {
                eventHandler(device, e);
            }
        }

        private void OnDeviceConnectionFailed(object sender, EventArgs e)
        {
            // Also called directly from OnBluetoothStateChanged with a tracked device as sender.
            // Besides raising DeviceLost instead of DeviceDisconnected, it detaches the device's
            // handlers.
            DeviceConnection device = (DeviceConnection)sender;
            this.connectedDevices.Remove(device);
            this.UnsubscribeDeviceEvents(device);
            EventHandler eventHandler = this.deviceLost;
            if (eventHandler != null)
            {
                eventHandler(sender, e);
            }
        }
        #endregion

        #region Logging

        /// <summary>
        /// CallerMemberName fills in the calling method's name, but OnDeviceDiscovered and
        /// ScanForDevicesAsync pass a localized string in that slot, which overrides it.
        /// </summary>
        internal void LogMessage(LorroVexMessageType messageType, LorroVexMessageSource source, string message, [CallerMemberName] string memberName = null)
        {
            this.logPublisher.RaiseMessage(messageType, source, message, this.GetType(), memberName);
        }

        internal void LogError(LorroVexMessageSource source, string message, Exception exception = null, [CallerMemberName] string memberName = null)
        {
            // The exception is optional and handed on as given, together with this class's runtime
            // type and the member name.
            this.logPublisher.RaiseError(source, message, this.GetType(), exception, memberName);
        }

        #endregion
    }
}
