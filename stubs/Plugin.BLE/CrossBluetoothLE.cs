// Stand-in for the Plugin.BLE package (the phone's BLE radio): a radio that is off and finds no device.
// Scans complete at once with nothing found, and connecting fails plainly.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        public static IBluetoothLE Current { get; } = new StandInBluetoothLE();
    }

    internal class StandInBluetoothLE : IBluetoothLE
    {
        /// <summary>
        /// Never raised, and State stays Off, so code waiting for the radio to turn on never hears
        /// from it.
        /// </summary>
        public event EventHandler<BluetoothStateChangedArgs> StateChanged;

        public BluetoothState State => BluetoothState.Off;

        public bool IsOn => State == BluetoothState.On;

        public IAdapter Adapter { get; } = new StandInAdapter();
    }

    internal class StandInAdapter : IAdapter
    {
        /// <summary>
        /// None of the three adapter events is ever raised, and IsScanning stays false even while a
        /// scan call runs.
        /// </summary>
        public event EventHandler<DeviceEventArgs> DeviceDiscovered;

        public event EventHandler<DeviceEventArgs> DeviceDisconnected;

        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

        public bool IsScanning => false;

        public int ScanTimeout { get; set; } = 10000;

        public ScanFailureReason LastScanFailureReason => default(ScanFailureReason);

        public IList<IDevice> DiscoveredDevices { get; } = new List<IDevice>();

        public Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }

        public Task StopScanningForDevicesAsync()
        {
            return Task.CompletedTask;
        }

        public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default(ConnectParameters), CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromException(new NotSupportedException("No Bluetooth LE radio: this build has only a stand-in for it."));
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            return Task.CompletedTask;
        }
    }
}
