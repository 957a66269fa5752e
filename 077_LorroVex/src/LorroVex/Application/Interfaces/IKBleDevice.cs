/*
 * Describes one discovered BLE peripheral. It exposes identity and advertisement details, signal
 * strength, the underlying Plugin.BLE device, a settable BLE password, connection state and
 * version details, along with methods to connect and disconnect.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;
using LorroVex.LowLevel;
using Plugin.BLE.Abstractions.Contracts;

namespace LorroVex.Application.Interfaces
{
    public interface IKBleDevice
    {
        string ProductName { get; }
        string SerialNumber { get; }
        string Tag { get; }
        Stream Image { get; }
        byte ManufacturerId { get; }
        byte DeviceType { get; }
        IDeviceMetaInfo DeviceMetaInfo { get; }
        int SignalStrength { get; }
        IDevice BleDevice { get; }
        string BlePassword { get; set; }
        bool IsJaldetoDevice { get; }
        bool IsConnected { get; }
        DeviceConnectionState ConnectionState { get; }
        DeviceVersionDetails VersionDetails { get; }
        /// <summary>
        /// Takes the same pair of callbacks as IKBle.ConnectToDevice and reports success as a bool.
        /// </summary>
        Task<bool> Connect(EventHandler<LorroVexConnectionEventArgs> connectionCallback, SelectCipherMethodEventHandler selectCipherMethodCallback);
        Task Disconnect(EventHandler callback);
    }
}
