/*
 * Simulates a connectable device for the demo: factories assemble it from supplied metadata, a BLE
 * device and a signal strength, add fixed version details, and start it Disconnected. Connect
 * waits five seconds, marks it Connected and calls the processing handler; Disconnect marks it
 * Disconnected and calls the optional handler. IsConnected is derived from ConnectionState, which
 * after construction only these two methods change. ProductName and SerialNumber are read through
 * DeviceMetaInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using LorroVex.Transaction.Gdc;
using Plugin.BLE.Abstractions.Contracts;
using DeviceMetaInfo.Interfaces;
using System.IO;

namespace Demo.Mocks
{
    [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
    [SuppressMessage("Style", "IDE0079:Unnötige Unterdrückung entfernen", Justification = "<Ausstehend>")]
    public class JaldetoBleDevice : IKBleDevice
    {
        /// <summary>
        /// Reads through DeviceMetaInfo on every access, so it throws if the factory was given a
        /// null metaInfo; SerialNumber behaves the same.
        /// </summary>
        public string ProductName => DeviceMetaInfo.ProductName;

        public string SerialNumber => DeviceMetaInfo.SystemSerialNumber;

        public string Tag { get; private set; }

        public Stream Image { get; private set; }

        public byte ManufacturerId => 0x00;

        public byte DeviceType => 0x00;

        public IDeviceMetaInfo DeviceMetaInfo { get; private set; }

        public int SignalStrength { get; private set; }

        public IDevice BleDevice { get; private set; }

        /// <summary>
        /// The only member settable from outside; nothing in this class reads it.
        /// </summary>
        public string BlePassword { get; set; }

        public bool IsJaldetoDevice => true;

        public bool IsConnected => ConnectionState == DeviceConnectionState.Connected;

        public DeviceConnectionState ConnectionState { get; private set; }

        public DeviceVersionDetails VersionDetails { get; private set; }

        /// <summary>
        /// The cipher-selection handler is ignored and the result is always true; the delay of 5000
        /// ms runs before any state changes.
        /// </summary>
        public async Task<bool> Connect(EventHandler<LorroVexConnectionEventArgs> processing, SelectCipherMethodEventHandler EvantKey)
        {
            await Task.Delay(5000);
            // Set before the handler runs, so the handler already sees IsConnected as true.
            ConnectionState = DeviceConnectionState.Connected;

            // processing is called without a null check, so callers must pass a handler.
            processing(this, new LorroVexConnectionEventArgs(null));

            return true;
        }

        public Task Disconnect(EventHandler eventHandler)
        {
            ConnectionState = DeviceConnectionState.Disconnected;
            // A null handler is allowed; the state has already changed either way.
            if (eventHandler != null)
                eventHandler(this, System.EventArgs.Empty);

            // All work is synchronous, so an already completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Produces a device tagged Demo that starts Disconnected; rssi is stored as given, and the
        /// inline comments in the last two arrays mark the owner, PIN format and PIN condition
        /// bytes.
        /// </summary>
        public static JaldetoBleDevice CreateConfiguredDevice(IDeviceMetaInfo metaInfo, IDevice device, int rssi)
        {
            return new JaldetoBleDevice()
            {
                ConnectionState = DeviceConnectionState.Disconnected,
                Tag = "Demo",
                VersionDetails = new DeviceVersionDetails(
                    new byte[] { 0x01, 0x00, 0x00, 0x00 },
                    new byte[] { 0x01, 0x01, 0x00, 0x5F },
                    new byte[] { 0x59, 0xFD, 0x9F, 0x3B, 0x5F, /*Owner*/ 0x00, /*PIN format*/ 0x02, 0x00, /*PIN condition*/ 0x02, 0x58, 0xE2, 0x07, 0x08, 0x07, 0xE2, 0x07, 0x08, 0x07, 0x00, 0x00, 0x00, 0x00, 0x32, 0x30, 0x31, 0x38, 0x30, 0x38, 0x30, 0x37 },
                    new byte[] { 0xC1, 0xDB, 0xE2, 0xEE, 0x5F, /*Owner*/ 0x00, /*PIN format*/ 0x02, 0x01, /*PIN condition*/ 0x00, 0x5F, 0xE4, 0x07, 0x02, 0x06, 0xE4, 0x07, 0x02, 0x06, /*commit*/ 0x03, 0x00, 0x00, 0x00, 0x32, 0x30, 0x31, 0x39, 0x31, 0x32, 0x30, 0x34 }
                    ),

                SignalStrength = rssi,
                BleDevice = device,
                DeviceMetaInfo = metaInfo,
            };
        }

        /// <summary>
        /// Like CreateConfiguredDevice but tagged Test and with different version arrays; it also
        /// starts Disconnected.
        /// </summary>
        public static JaldetoBleDevice CreateAlternateConfiguredDevice(IDeviceMetaInfo metaInfo, IDevice device, int rssi)
        {
            return new JaldetoBleDevice()
            {
                BleDevice = device,
                Tag = "Test",
                VersionDetails = new DeviceVersionDetails(
                    new byte[] { 0x01, 0x00, 0x00, 0x00 },
                    new byte[] { 0x01, 0x01, 0x00, 0x5F },
                    new byte[] { 0x00, 0x00, 0x00, 0x00, 0x5F, /*Owner*/ 0x00, /*PIN format*/ 0x00, 0x00, /*PIN condition*/ 0x01, 0x58, 0xE4, 0x07, 0x03, 0x08, 0xE4, 0x07, 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x32, 0x32 },
                    new byte[] { 0x00, 0x00, 0x00, 0x00, 0x5F, /*Owner*/ 0x00, /*PIN format*/ 0x01, 0x00, /*PIN condition*/ 0x0D, 0x5F, 0xE4, 0x07, 0x03, 0x08, 0xE4, 0x07, 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x32, 0x30, 0x32, 0x31, 0x30, 0x39, 0x30, 0x31 }
                    ),

                DeviceMetaInfo = metaInfo,
                SignalStrength = rssi,
                ConnectionState = DeviceConnectionState.Disconnected,

            };

        }
    }
}
