/*
 * Wraps one advertised BLE peripheral: the constructor turns its advertisement bytes into a
 * product identity and meta info, and Connect runs the GATT connection, characteristic setup and
 * secure-channel handshake before marking the link Connected. Outgoing requests go through
 * SendMessage, which encrypts once connected, fragments the data and writes it under a lock.
 * Incoming notifications are reassembled in HandleCharacteristicValue and either fed to the
 * handshake or decrypted and raised through DataReceived. ConnectionState, secureChannel and the
 * keep-alive timer are shared by these paths: the timer starts on connect, restarts after each
 * uncached write and stops on disconnect or failed setup. Pending request/response pairs live in
 * Transactions, guarded by locking the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Ble.Transaction;
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using Google.Protobuf;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Messages;

using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

using Utilities;

namespace LorroVex.LowLevel
{
    // Common class definitions
    internal class DeviceConnection : IKBleDevice, IEqualityComparer<DeviceConnection>
    {
        private const int BlePacketLength = 23;

        private const string GdcServiceUuid = "c8dc7dc9-8dc7-4fe8-8512-c7e55b5b2689";

        private const string GdcWriteUuid = "054cf792-907d-42e3-9d5a-11ad7f13ba4f";

        private const string GdcReadUuid = "b232db6f-517a-4f7a-ba2e-bf48bbdd672f";

        private const string GdcStatusUuid = "abea8f53-58f5-47a8-9e6d-c7880018e413";

        private const string GdcMetaSerialUuid = "fcdf9d29-851d-46b8-a4f2-d060e332e643";

        private const string GdcMetaSoftwareRevisionUuid = "78e9557a-d24c-403f-aa32-2469fc061f8a";

        private const string GdcMetaHardwareRevisionUuid = "c6e5699e-990b-439d-b9f2-3ed9befbf0c8";

        /// <summary>
        /// Keep-alive period in milliseconds, used as the timer interval, so a keep-alive goes out
        /// after ten seconds without an uncached write and every ten seconds after that.
        /// </summary>
        private const int KeepAliveInterval = 10000;

        /// <summary>
        /// Stored in DeviceType when the scan response's converter case is Mfc400S.
        /// </summary>
        private const byte DeviceTypePrimary = 187;

        /// <summary>
        /// Stored in DeviceType when the scan response's converter case is Hartdisplay.
        /// </summary>
        private const byte DeviceTypeSecondary = 198;

        /// <summary>
        /// Assigned to ManufacturerId by ParseScanData once the advertisement payload has parsed as
        /// a ScanResponse.
        /// </summary>
        private const byte GdcManufacturerId = 69;

        /// <summary>
        /// Raised from HandleCharacteristicValue with each decrypted message, or with an empty
        /// payload and the exception when assembly, decryption or handling fails.
        /// </summary>
        internal event StateChangedHandler DataReceived;

        /// <summary>
        /// Raised by SignalConnected only on the transition into Connected.
        /// </summary>
        internal event System.EventHandler Connected;

        /// <summary>
        /// Raised for an adapter-reported disconnect, and only when a secure channel exists in
        /// Unset mode.
        /// </summary>
        internal event EventHandler Disconnected;

        /// <summary>
        /// Raised for a lost connection, and only when a secure channel exists in Unset mode.
        /// </summary>
        internal event EventHandler ConnectionFailed;

        /// <summary>
        /// Null when ParseScanData produced no meta info, for example with null scan data or a
        /// parse failure.
        /// </summary>
        public string ProductName
        {
            get => DeviceMetaInfo?.ProductName;
        }

        /// <summary>
        /// Taken from the meta info's system serial number; null without meta info, which
        /// FormatLogMessage then renders as an empty string.
        /// </summary>
        public string SerialNumber
        {
            get => DeviceMetaInfo?.SystemSerialNumber;
        }

        /// <summary>
        /// Reads the device name on every access; FormatLogMessage uses it to tag every log line of
        /// this connection.
        /// </summary>
        public string Tag
        {
            get
            {
                return BleDevice.Name;
            }
        }

        /// <summary>
        /// Returns the big image from the meta info's device images, or null when there is no meta
        /// info.
        /// </summary>
        public System.IO.Stream Image
        {
            get => DeviceMetaInfo?.DeviceImages.BigImage;
        }

        public IDeviceMetaInfo DeviceMetaInfo { get; private set; }

        /// <summary>
        /// Zero until ParseScanData parses the advertisement successfully.
        /// </summary>
        public byte ManufacturerId { get; private set; }

        /// <summary>
        /// Stays zero when the converter case is neither of the two known cases or parsing failed.
        /// </summary>
        public byte DeviceType { get; private set; }

        /// <summary>
        /// Reads the current RSSI from the underlying device on each access, so the value changes
        /// as the device updates it.
        /// </summary>
        public int SignalStrength
        {
            get
            {
                return BleDevice.Rssi;
            }
        }

        public IDevice BleDevice { get; }

        public string BlePassword { get; set; }

        /// <summary>
        /// Starts true in the constructor and is cleared by ParseScanData on any exception; Equals
        /// and GetHashCode both include it.
        /// </summary>
        public bool IsJaldetoDevice { get; private set; }

        /// <summary>
        /// True only after SignalConnected, which Connect calls once the handshake has succeeded.
        /// </summary>
        public bool IsConnected
        {
            get => ConnectionState == DeviceConnectionState.Connected;
        }

        /// <summary>
        /// Goes Disconnected at construction, Connecting in Connect, Connected in SignalConnected,
        /// Disconnecting in Disconnect, and back to Disconnected through SignalDisconnected or a
        /// confirmed Disconnect.
        /// </summary>
        public DeviceConnectionState ConnectionState { get; private set; }

        /// <summary>
        /// Null when any version characteristic could not be read; Connect carries on regardless.
        /// </summary>
        public DeviceVersionDetails VersionDetails { get; private set; }

        /// <summary>
        /// Outstanding request/response sessions; every method in this class that touches it locks
        /// on the list instance itself.
        /// </summary>
        internal IList<BleSession> Transactions { get; set; }

        /// <summary>
        /// Created by cipher negotiation on the first complete notification and reset to null at
        /// the start of each Connect. Before Connected it receives handshake messages through
        /// EnqueueMessage; once Connected it encrypts outgoing and decrypts incoming messages.
        /// </summary>
        private SecureChannelBase secureChannel;

        /// <summary>
        /// The negotiator built for the first handshake message; its SelectCipherMethod event is
        /// forwarded through OnSelectCipherMethod.
        /// </summary>
        private CipherNegotiator cipherNegotiator;

        /// <summary>
        /// Handler supplied to Connect and invoked by OnSelectCipherMethod; when null, cipher
        /// selection requests are dropped.
        /// </summary>
        private SelectCipherMethodEventHandler selectCipherMethodHandler;

        /// <summary>
        /// Set by HandleCharacteristicValue after negotiation; WaitForSecureChannel spins until
        /// this or stopWaiting becomes true.
        /// </summary>
        private bool channelEstablished;

        /// <summary>
        /// Volatile because Connect writes it while WaitForSecureChannel reads it in a loop on a
        /// thread-pool thread started by Task.Run.
        /// </summary>
        private volatile bool stopWaiting;

        /// <summary>
        /// Created once in the constructor and reused across connects; each Elapsed sends a cached
        /// keep-alive.
        /// </summary>
        private System.Timers.Timer keepAliveTimer;

        /// <summary>
        /// Wraps the read and write characteristics of the current connection; null before Connect
        /// and after Disconnect. HandleCharacteristicValue locks on this session while it assembles
        /// fragments.
        /// </summary>
        private CharacteristicSession characteristicSession;

        private readonly IAdapter adapter;

        /// <summary>
        /// Milliseconds after which ConnectDeviceAsync cancels the adapter connect attempt.
        /// </summary>
        private readonly int connectTimeout;

        private readonly LogPublisher logPublisher;

        /// <summary>
        /// Set by OnDeviceConnectionLost for this device and cleared at each Connect; when true,
        /// Disconnect sets Disconnecting and returns without contacting the adapter.
        /// </summary>
        private bool connectionLost;

        /// <summary>
        /// Raw advertisement bytes; null leaves identity and meta info unset.
        /// </summary>
        private byte[] scanData;

        private ValueFormatConverterUtils converter = new ValueFormatConverterUtils();

        /// <summary>
        /// Serialises SendMessage so the fragments of two messages sent through it are never
        /// interleaved on the write characteristic.
        /// </summary>
        private readonly object writeLock = new object();

        /// <summary>
        /// Subscribes to adapter-wide disconnect and connection-lost events, which fire for every
        /// device and are filtered by BleDevice in the handlers. Order matters: IsJaldetoDevice
        /// must be true before ParseScanData, which can only clear it. LogError inside
        /// ParseScanData formats messages through Tag, so BleDevice and logPublisher have to be
        /// assigned first.
        /// </summary>
        internal DeviceConnection(IAdapter adapter, IDevice device, byte[] scanData, int connectTimeout, LogPublisher logPublisher)
        {
            this.adapter = adapter;
            this.connectTimeout = connectTimeout;
            this.logPublisher = logPublisher;

            // Monitor BLE device changes
            adapter.DeviceDisconnected += new EventHandler<DeviceEventArgs>(this.OnDeviceDisconnected);
            adapter.DeviceConnectionLost += new EventHandler<DeviceErrorEventArgs>(this.OnDeviceConnectionLost);

            this.BleDevice = device;
            this.scanData = scanData;
            this.IsJaldetoDevice = true;
            this.ConnectionState = DeviceConnectionState.Disconnected;
            this.ParseScanData();
            this.SetupKeepAliveTimer();
            this.Transactions = new List<BleSession>();
        }

        // Evaluate the advertisement data of the device
        private void ParseScanData()
        {
            // Fills ManufacturerId, DeviceType and DeviceMetaInfo from the advertisement. For a
            // 10-byte scanData, the 8 bytes from index 2 become the payload, which is parsed as a
            // ScanResponse and then handed to DeviceMetaInfoProvider. If the meta info lookup
            // throws, ManufacturerId and DeviceType keep the values already assigned while
            // IsJaldetoDevice becomes false.
            byte[] payload = null;
            ScanResponse scanResponse = null;

            try
            {
                if (this.scanData == null)
                {
                    return;
                }

                // The first two advertisement bytes are skipped; the rest is parsed as a
                // ScanResponse protobuf. With fewer than two bytes the length goes negative and
                // the allocation throws, which the catch below turns into IsJaldetoDevice = false.
                int length = this.scanData.Length - 2;
                payload = new byte[length];
                Array.Copy(this.scanData, 2, payload, 0, length);
                scanResponse = ScanResponse.Parser.ParseFrom(payload);

                // IsJaldetoDevice is set to true in the constructor before this runs, so this
                // branch is taken whenever parsing got this far. A failed parse here or in the
                // meta info lookup clears the flag instead.
                if (this.IsJaldetoDevice)
                {
                    this.ManufacturerId = GdcManufacturerId;

                    // A converter case other than these two leaves DeviceType at zero.
                    if (scanResponse.ConverterCase == ScanResponse.ConverterOneofCase.Mfc400S)
                    {
                        this.DeviceType = DeviceTypePrimary;
                    }
                    else if (scanResponse.ConverterCase == ScanResponse.ConverterOneofCase.Hartdisplay)
                    {
                        this.DeviceType = DeviceTypeSecondary;
                    }
                }

                // The meta info is derived from the same trimmed payload the scan response was
                // parsed from.
                var metaInfoProvider = new DeviceMetaInfoProvider();
                this.DeviceMetaInfo = metaInfoProvider.GetDeviceMetaInformation(payload, null);
            }
            catch (Exception ex)
            {
                this.IsJaldetoDevice = false;
                LogError(LorroVexMessageSource.Ble, ex.Message, ex);
            }
        }

        // BLE's Async connect to the GDC device.
        public async Task<bool> Connect(EventHandler<LorroVexConnectionEventArgs> connectionCallback, SelectCipherMethodEventHandler selectCipherMethodEventHandler)
        {
            // Resets per-attempt state so a retry starts clean; a channelEstablished left true or
            // a secureChannel left set by an earlier attempt would otherwise end the handshake
            // wait below at once. The steps run in a fixed order: adapter connect, service lookup,
            // version read, characteristic setup, notifications, then handshake; any exception
            // along the way ends in the catch returning false.
            this.connectionLost = false;
            this.ConnectionState = DeviceConnectionState.Connecting;
            this.selectCipherMethodHandler = selectCipherMethodEventHandler;
            this.secureChannel = null;
            this.channelEstablished = false;
            this.stopWaiting = false;

            try
            {
                LogInfo(LorroVexMessageSource.Ble, "Connecting to ");

                // Throws on timeout or adapter failure, which lands in the outer catch.
                await this.ConnectDeviceAsync();
                IService service = await this.FindServiceAsync();

                // A failed version read yields null here and does not stop the connection.
                this.VersionDetails = await this.ReadVersionDetailsAsync(service);
                LogInfo(LorroVexMessageSource.Ble, "Jaldeto Version details retrieved");

                // The read characteristic is required; without it the attempt fails through the
                // catch.
                var gatt_r = await service.GetCharacteristicAsync(Guid.Parse(GdcReadUuid));

                if (gatt_r == null)
                {
                    throw new System.Exception("Unable to Setup the Jaldeto Read Characteristic handler");
                }

                var gatt_w = await service.GetCharacteristicAsync(Guid.Parse(GdcWriteUuid));

                // Without a separate write characteristic the read characteristic serves both
                // directions, and it must then also pass the WriteWithoutResponse check below.
                if (gatt_w == null)
                {
                    LogInfo(LorroVexMessageSource.Ble, "Unable to Setup the Jaldeto Write Characteristic handler");
                    gatt_w = gatt_r;
                }
                // The session is created before the property check, so a failing check still
                // leaves characteristicSession assigned for Disconnect to release.
                this.characteristicSession = new CharacteristicSession(gatt_r, gatt_w, this);

                // Notify on the read side and WriteWithoutResponse on the write side are both
                // required, because incoming data arrives only through notifications and writes
                // are switched to the without-response type next.
                if ((gatt_r.Properties & CharacteristicPropertyType.Notify) != CharacteristicPropertyType.Notify
                    || (gatt_w.Properties & CharacteristicPropertyType.WriteWithoutResponse) != CharacteristicPropertyType.WriteWithoutResponse)
                {
                    throw new System.Exception("The selected characteristic does not contain all properties necessary to read and write data");
                }

                gatt_w.WriteType = CharacteristicWriteType.WithoutResponse;
                // The handler is attached before listening starts, so the first notification,
                // which begins the handshake, reaches HandleCharacteristicValue.
                this.characteristicSession.CharacteristicValueUpdated += new EventHandler<CharacteristicUpdatedEventArgs>(this.OnCharacteristicValueUpdated);

                // A failure to start notifications is only logged and does not end the attempt
                // here.
                try
                {
                    await this.characteristicSession.StartListeningAsync();
                }
                catch (Exception ex)
                {
                    LogError(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(25436), ex);
                }

                LogInfo(LorroVexMessageSource.Ble, "Attempting to increase MTU");
                this.BleDevice.UpdateConnectionInterval(ConnectionInterval.High);

                // The handshake starts from the first notification, handled in
                // HandleCharacteristicValue, so this waits on the flag that handler sets. The wait
                // is capped at 11 seconds; on timeout the polling task is told to stop, and the
                // outcome is judged only by whether secureChannel exists.
                var result = Task.Run(() => this.WaitForSecureChannel());
                await Task.WhenAny(result, Task.Delay(11000));
                this.stopWaiting = true;

                // Null means negotiation never produced a channel within the wait, either because
                // no complete message arrived or because NegotiateCipher returned null.
                if (this.secureChannel == null)
                {
                    this.keepAliveTimer.Stop();
                    LogError(LorroVexMessageSource.Ble, "The link-level protocol could not be established [null]");
                    return false;
                }

                // Runs the channel's handshake completion on a thread-pool thread; its boolean
                // alone decides whether the connection succeeds.
                var resultOk = await Task.Run(() => this.CompleteHandshakingPhase());

                if (!resultOk)
                {
                    this.keepAliveTimer.Stop();
                    LogError(LorroVexMessageSource.Ble, $"Handshaking phase has failed in state [{this.secureChannel.Mode}]");
                    return false;
                }
                LogInfo(LorroVexMessageSource.Ble, "Handshaking phase has succeeded...");

                // Only here does the state become Connected and the keep-alive timer start; from
                // then on SendMessage encrypts and incoming messages are decrypted instead of
                // queued to the handshake.
                this.SignalConnected();
                return true;
            }
            catch (Exception ex)
            {
                LogError(LorroVexMessageSource.Ble, $"The connection operation has failed [{ex}]");
                LogError(LorroVexMessageSource.Ble, "Unable to connect to device");
                return false;
            }
            finally
            {
                // Runs on every exit path, including exceptions and both false returns, so a
                // non-null callback always receives a result. The reported error follows the
                // channel's final mode: no channel gives Undefined, Unset gives None and Encrypted
                // gives AuthenticationFailed, even after a successful connection.
                LorroVexError lorroVexError = LorroVexError.None;
                SecureChannelBase.EncryptionLevel? mode = this.secureChannel?.Mode;

                if (mode.HasValue)
                {
                    switch (mode.GetValueOrDefault())
                    {
                        case SecureChannelBase.EncryptionLevel.Encrypted:
                            lorroVexError = LorroVexError.AuthenticationFailed;
                            break;
                        case SecureChannelBase.EncryptionLevel.Authenticated:
                            lorroVexError = LorroVexError.ImpersonatingAtttacker;
                            break;
                        case SecureChannelBase.EncryptionLevel.Unencrypted:
                            lorroVexError = LorroVexError.Undefined;
                            break;
                        case SecureChannelBase.EncryptionLevel.Unset:
                            lorroVexError = LorroVexError.None;
                            break;
                        default:
                            lorroVexError = LorroVexError.Undefined;
                            break;
                    }
                }
                else
                {
                    lorroVexError = LorroVexError.Undefined;
                }
                connectionCallback?.Invoke(this, new LorroVexConnectionEventArgs(new LorroVexConnectionResponse(lorroVexError)));
            }
        }

        // Resolve the GATT service of the device
        private async Task<IService> FindServiceAsync()
        {
            // The service GUID is parsed from a resource string; a malformed value throws
            // FormatException and an absent service throws below, both ending in Connect's catch.
            LogInfo(LorroVexMessageSource.Ble, "Attempting to connect to BLE GATT profile services...");

            var service = await this.BleDevice.GetServiceAsync(Guid.Parse(ResourceStrings.GetLocalizedString(32753)));

            // Initial link level operation has failed
            if (service == null)
            {
                LogError(LorroVexMessageSource.Ble, "Could not resolve to a GATT profile");
                throw new System.Exception("Could not resolve to a GATT profile");
            }
            return service;
        }

        // Commit the initial create connection request
        private async Task ConnectDeviceAsync()
        {
            LogInfo(LorroVexMessageSource.Ble, "Attempting to prepare for initiating communications with Jaldeto GDC device...");

            // The token cancels the adapter connect after connectTimeout milliseconds; for
            // example, 15000 gives up after fifteen seconds and raises the timeout exception
            // below.
            var irCancelToken = new System.Threading.CancellationTokenSource();
            irCancelToken.CancelAfter(this.connectTimeout);

            // It will ask the user whether to pair with the device if not already done
            Task connectTask = this.adapter.ConnectToDeviceAsync(this.BleDevice, new ConnectParameters(true, true), irCancelToken.Token);

            try
            {
                // Only cancellation is translated here; any other exception from the connect task
                // propagates to Connect's catch, after the token has been disposed.
                try
                {
                    await connectTask;
                }
                catch (TaskCanceledException)
                {
                    LogError(LorroVexMessageSource.Ble, "Timed out connecting to device");
                    throw new System.Exception("Timed out connecting to device");
                }
            }
            finally
            {
                // Disposed on every path, once the awaited task has finished or thrown.
                irCancelToken.Dispose();
            }

            if (connectTask.Exception != null)
            {
                LogError(LorroVexMessageSource.Ble, string.Format(ResourceStrings.GetLocalizedString(24962), connectTask.Exception));
                throw new System.Exception("Unable to complete the connection process", connectTask.Exception);
            }
            LogInfo(LorroVexMessageSource.Ble, "Connection with compatible Jaldeto device identified, completing connection process...");
        }

        // API to get the version information from the Jaldeto device
        private async Task<DeviceVersionDetails> ReadVersionDetailsAsync(IService service)
        {
            // Looks up four characteristics whose GUIDs come from resource strings, reads them in
            // the same order and passes their values in that order to DeviceVersionDetails. All
            // four are looked up before any is read. An absent characteristic or any read error
            // makes the method return null instead of failing the connection.
            DeviceVersionDetails versionDetails;

            try
            {
                LogInfo(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(32654));

                var firstCharacteristic = await service.GetCharacteristicAsync(Guid.Parse(ResourceStrings.GetLocalizedString(32635)));
                var secondCharacteristic = await service.GetCharacteristicAsync(Guid.Parse(ResourceStrings.GetLocalizedString(32548)));
                var thirdCharacteristic = await service.GetCharacteristicAsync(Guid.Parse(ResourceStrings.GetLocalizedString(32513)));
                var fourthCharacteristic = await service.GetCharacteristicAsync(Guid.Parse(ResourceStrings.GetLocalizedString(32490)));

                await firstCharacteristic.ReadAsync();
                await secondCharacteristic.ReadAsync();
                await thirdCharacteristic.ReadAsync();
                await fourthCharacteristic.ReadAsync();

                versionDetails = new DeviceVersionDetails(firstCharacteristic.Value, secondCharacteristic.Value, thirdCharacteristic.Value, fourthCharacteristic.Value);
            }
            catch (Exception e)
            {
                LogError(LorroVexMessageSource.Ble, $"Error while fetching version details [{e}]");
                LogError(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(32467));
                versionDetails = null;
            }
            return versionDetails;
        }

        // BLE's Async disconnect from device
        public async Task Disconnect(EventHandler disconnectedCallback)
        {
            // Setting Disconnecting first makes SendMessage refuse new writes and makes
            // OnDeviceConnectionLost only record the loss while the teardown runs.
            LogInfo(LorroVexMessageSource.Ble, "Disconnecting" + " from BLE");

            DeviceConnectionState previousState = this.ConnectionState;
            this.ConnectionState = DeviceConnectionState.Disconnecting;

            // After a lost connection there is no link to close; this path leaves the state at
            // Disconnecting and does not invoke disconnectedCallback.
            if (this.connectionLost)
            {
                LogInfo(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(24838));
                return;
            }

            // Shut down notifications to the read characteristic.
            if (this.characteristicSession != null)
            {
                // Notifications are stopped and the handler removed before the adapter disconnect,
                // so the session no longer delivers values to HandleCharacteristicValue while the
                // link goes down.
                this.characteristicSession.UnsubscribeValueUpdated();
                this.characteristicSession.CharacteristicValueUpdated -= new EventHandler<CharacteristicUpdatedEventArgs>(this.OnCharacteristicValueUpdated);
                this.characteristicSession = null;
            }

            await this.DisconnectDeviceAsync();

            // When the adapter still reports the device as connected, the previous state is
            // restored, so Connected stays Connected; the callback below is invoked in both
            // outcomes.
            if (this.BleDevice.State == DeviceState.Disconnected)
            {
                this.ConnectionState = DeviceConnectionState.Disconnected;
            }
            else
            {
                this.ConnectionState = previousState;
                LogError(LorroVexMessageSource.LorroVex, string.Format(ResourceStrings.GetLocalizedString(24736), this.BleDevice.State) + string.Format(ResourceStrings.GetLocalizedString(24674), previousState));
            }

            LogInfo(LorroVexMessageSource.Ble, "Disconnected" + (this.BleDevice.State == DeviceState.Disconnected ? " from " : " NOT from ") + "BLE");

            // Send the disconnect notification if arranged to do so.
            disconnectedCallback?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adapter errors are logged and swallowed so Disconnect always goes on to check the device
        /// state and run the callback.
        /// </summary>
        private async Task DisconnectDeviceAsync()
        {
            try
            {
                await this.adapter.DisconnectDeviceAsync(this.BleDevice);
            }
            catch (Exception e)
            {
                LogError(LorroVexMessageSource.Ble, e.Message ?? "", e);
            }
        }

        /// <summary>
        /// Two connections are equal when the flag, product name and device Id all match; two nulls
        /// compare equal, and a null on only one side makes the first comparison false.
        /// </summary>
        public bool Equals(DeviceConnection x, DeviceConnection y)
        {
            return x?.IsJaldetoDevice == y?.IsJaldetoDevice && x?.ProductName == y?.ProductName && x?.BleDevice.Id == y?.BleDevice.Id;
        }

        /// <summary>
        /// Combines the flag, product name and serial number with multiplier 17; for example, flag
        /// true (hash 1), null name and null serial give (1*17+0)*17+0 = 289.
        /// </summary>
        public int GetHashCode(DeviceConnection x)
        {
            return ((x.IsJaldetoDevice.GetHashCode() * 17) + (x.ProductName?.GetHashCode() ?? 0)) * 17 + (x.SerialNumber?.GetHashCode() ?? 0);
        }

        /// <summary>
        /// Publishes at Debug level with the device tag and serial prefixed by FormatLogMessage;
        /// CallerMemberName fills in the calling method's name, and the source type defaults to
        /// this class.
        /// </summary>
        internal void LogInfo(LorroVexMessageSource source, string message, Type type = null, [CallerMemberName] string memberName = null)
        {
            Type sourceType = (type == null ? this.GetType() : type);
            this.logPublisher.RaiseMessage(LorroVexMessageType.Debug, source, this.FormatLogMessage(message), sourceType, memberName);
        }

        /// <summary>
        /// Passes the optional exception through to the publisher; the source type defaults to this
        /// class and the member name comes from CallerMemberName.
        /// </summary>
        internal void LogError(LorroVexMessageSource source, string message, Exception fromException = null, Type type = null, [CallerMemberName] string memberName = null)
        {
            Type sourceType = (type == null ? this.GetType() : type);
            this.logPublisher.RaiseError(source, this.FormatLogMessage(message), sourceType, fromException, memberName);
        }

        // Create a message details addendum to the caller info.  Convenient way to propagate device details
        // on an individual message.
        internal string FormatLogMessage(string message)
        {
            // Joins three resource strings around Tag and SerialNumber ahead of the message; a
            // null serial or message adds nothing, because string concatenation treats null as
            // empty.
            return ResourceStrings.GetLocalizedString(26315) + this.Tag + ResourceStrings.GetLocalizedString(26323) + this.SerialNumber + ResourceStrings.GetLocalizedString(26321) + message;
        }

        // Write a request to the device, fragment by fragment
        internal LorroVexDriverResult SendMessage(byte[] data, bool cached = false, uint length = 0)
        {
            // Before Connected, which includes the handshake, data is written as given; once
            // Connected it is encrypted first. The length argument appears only in log output, and
            // the data itself decides what is written. A cached send marks keep-alive traffic and
            // does not restart the timer.
            lock (this.writeLock)
            {
                LorroVexDriverResult result = LorroVexDriverResult.Error;
                // The hex form is taken from the plaintext before any encryption, so logs show
                // both the clear and the encrypted bytes.
                string hexData = this.converter.ByteArrayToHexString(data);

                try
                {
                    // A Connecting connection passes this check, so handshake traffic can be
                    // written before the channel is complete.
                    if (this.ConnectionState == DeviceConnectionState.Disconnected || this.ConnectionState == DeviceConnectionState.Disconnecting)
                    {
                        LogInfo(LorroVexMessageSource.Ble, $"Failed to write data: [{length}, {hexData}, {cached}], device disconnected or disconnecting");
                        return LorroVexDriverResult.Error;
                    }

                    if (this.ConnectionState == DeviceConnectionState.Connected)
                    {
                        data = this.secureChannel.Encrypt(data);
                        LogInfo(LorroVexMessageSource.Ble, $"Written [{length}, {this.converter.ByteArrayToHexString(data)}, {hexData}, {(cached ? "Cached Message" : "")}]");
                    }

                    // The lock is held across all fragment writes; with three fragments each
                    // allowed 5 seconds, a stalled link can hold writeLock for about 15 seconds,
                    // and every other sender, keep-alives included, waits that long.
                    foreach (byte[] fragment in new MessageUtils().GetFragmentData(data, 19))
                    {
                        Task<bool> writeTask = this.characteristicSession.SendAsync(fragment);

                        // Each fragment gets 5 seconds. A timed-out or failed fragment is logged
                        // and ends the message as failed.
                        if (Task.WhenAny(writeTask, Task.Delay(5000)).Result != writeTask)
                        {
                            LogInfo(LorroVexMessageSource.Ble, string.Format(ResourceStrings.GetLocalizedString(26020), length));
                            result = LorroVexDriverResult.Error;
                            break;
                        }

                        // Reached only after the write task has finished; a faulted or cancelled
                        // task is logged with its exception.
                        if (writeTask.Status != TaskStatus.RanToCompletion)
                        {
                            LogError(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(26102), writeTask.Exception);
                            result = LorroVexDriverResult.Error;
                            break;
                        }

                        // The result succeeds only when every fragment has been written.
                        result = writeTask.Result ? LorroVexDriverResult.Success : LorroVexDriverResult.Error;
                        if (result != LorroVexDriverResult.Success)
                        {
                            break;
                        }
                    }

                    // Cached sends such as the keep-alive do not restart the timer, so it measures
                    // time since the last uncached write.
                    if (!cached && this.ConnectionState == DeviceConnectionState.Connected)
                    {
                        this.RestartKeepAliveTimer();
                    }
                }
                catch (Exception ex)
                {
                    // An exception during disconnection is expected and logged at info level only;
                    // either way the result reached so far is returned.
                    if (this.ConnectionState == DeviceConnectionState.Disconnected || this.ConnectionState == DeviceConnectionState.Disconnecting)
                    {
                        LogInfo(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(25974));
                    }
                    else
                    {
                        LogError(LorroVexMessageSource.Ble, string.Format(ResourceStrings.GetLocalizedString(25945), cached, ex));
                    }
                    return result;
                }

                // The summary notes whether the message was cached and whether it failed, and its
                // level follows the result below.
                string summary = string.Format(ResourceStrings.GetLocalizedString(25919),
                        cached ? ResourceStrings.GetLocalizedString(25834) : "",
                        length,
                        result == LorroVexDriverResult.Error ? ResourceStrings.GetLocalizedString(25841) : "");

                if (result != LorroVexDriverResult.Success)
                {
                    LogError(LorroVexMessageSource.Ble, summary);
                }
                else
                {
                    LogInfo(LorroVexMessageSource.Ble, summary);
                }
                return result;
            }
        }

        // Add a request that expects a response.  This version stores the request in a collection of requests
        internal void TrackTransaction(BleSession session)
        {
            // Resets the request and response flags and clears any old response so a reused
            // session starts fresh; IsListening is read and written back unchanged. No duplicate
            // check is made, so adding one session twice stores it twice.
            lock (this.Transactions)
            {
                bool isListening = session.IsListening;
                session.IsRequestSent = false;
                session.IsResponseReceived = false;
                session.Response = null;
                session.IsListening = isListening;

                this.Transactions.Add(session);
            }
        }

        // Returns a reference to the matching response req/resp tuple
        internal BleSession FindMatchingTransaction(IKBleResponse response)
        {
            // Matches on the request Id; when several sessions share an Id the earliest added one
            // wins, and null comes back when none matches.
            lock (this.Transactions)
            {
                return this.Transactions.FirstOrDefault(m => m.Request.Id == response.RequestId);
            }
        }

        /// <summary>
        /// With forceAll every session is dropped; otherwise only sessions whose response exists
        /// and reports IsComplete are removed, and sessions without a response stay.
        /// </summary>
        internal void PurgeTransactions(bool forceAll = false)
        {
            lock (this.Transactions)
            {
                // Flush the request queue if requested
                if (forceAll == true)
                {
                    this.Transactions.Clear();
                    return;
                }

                // Purge any request/response pairs that have been completely processed
                for (int iterator = 0; iterator < this.Transactions.Count; iterator++)
                {
                    var response = this.Transactions[iterator].Response;
                    var completedResponse = (response?.IsComplete == true);

                    if (completedResponse == true)
                    {
                        // The index steps back after RemoveAt so the element that shifts into the
                        // freed slot is checked next; with completed entries at 0 and 1, removing
                        // index 0 moves the other to 0 and the loop revisits 0.
                        this.Transactions.RemoveAt(iterator--);
                    }
                }
            }
        }

        // Setup a timer to send keep-alive requests at regular intervals
        private void SetupKeepAliveTimer()
        {
            // AutoReset makes the timer fire every KeepAliveInterval until it is stopped; it is
            // created stopped and starts only through SignalConnected or RestartKeepAliveTimer.
            this.keepAliveTimer = new System.Timers.Timer()
            {
                AutoReset = true,
                Interval = KeepAliveInterval
            };

            // Add the event handler to the timer for the operation
            this.keepAliveTimer.Elapsed += this.OnKeepAliveTimerElapsed;
        }

        // Reload keep-alive timer
        private void RestartKeepAliveTimer()
        {
            // Stop followed by Start resets the countdown, pushing the next keep-alive a full
            // interval past this write.
            this.keepAliveTimer.Stop();
            this.keepAliveTimer.Start();
        }

        // Timer call handler function to invoke the periodic request
        private void OnKeepAliveTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a timer thread; the result is discarded because SendMessage logs failures
            // itself.
            this.SendKeepAlive();
        }

        // Signal the connection success
        private void SignalConnected()
        {
            // Returning early when already Connected means the Connected event fires once per
            // transition.
            if (this.ConnectionState == DeviceConnectionState.Connected)
            {
                return;
            }
            this.ConnectionState = DeviceConnectionState.Connected;

            this.keepAliveTimer.Start();

            // Send notification
            var connectedEvent = this.Connected;
            if (connectedEvent == null)
            {
                return;
            }
            connectedEvent.Invoke(this, EventArgs.Empty);
        }

        // Post back a notice to the user that the device connection was lost (range related, etc.)
        private void SignalDisconnected(bool unexpected)
        {
            // The state and timer change for any connection not yet Disconnected, but events fire
            // only when a secure channel exists in Unset mode; unexpected losses raise
            // ConnectionFailed and adapter disconnects raise Disconnected.
            if (this.ConnectionState == DeviceConnectionState.Disconnected)
            {
                return;
            }
            this.ConnectionState = DeviceConnectionState.Disconnected;

            this.keepAliveTimer.Stop();

            if (this.secureChannel != null && this.secureChannel.Mode == SecureChannelBase.EncryptionLevel.Unset)
            {
                if (unexpected == true)
                {
                    var connectionFailedEvent = this.ConnectionFailed;
                    if (connectionFailedEvent == null)
                    {
                        return;
                    }
                    connectionFailedEvent.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    var disconnectedEvent = this.Disconnected;
                    if (disconnectedEvent == null)
                    {
                        return;
                    }
                    disconnectedEvent.Invoke(this, EventArgs.Empty);
                }
            }
        }

        // Signal a connection lost event outside of the normal protocol operations (client went out of range, etc.)
        private void OnDeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            // The flag is set only for this device, so a connection-lost event for this device
            // makes Disconnect return early.
            if (this.ConnectionState == DeviceConnectionState.Disconnected)
            {
                return;
            }

            // Ensure the device filtering is in effect.  Otherwise, the events are an event
            // monitor for all GATT interface devices.
            if (e.Device != this.BleDevice)
            {
                return;
            }

            this.connectionLost = true;

            // During a requested disconnect the loss is only recorded, and Disconnect handles the
            // teardown.
            if (this.ConnectionState == DeviceConnectionState.Disconnecting)
            {
                return;
            }

            LogInfo(LorroVexMessageSource.Ble, "Device_HandleConnectionEvent called");

            // The session reference is kept here, while Disconnect also sets it to null.
            if (this.characteristicSession != null)
            {
                this.characteristicSession.UnsubscribeValueUpdated();
                this.characteristicSession.CharacteristicValueUpdated -= new EventHandler<CharacteristicUpdatedEventArgs>(this.OnCharacteristicValueUpdated);
            }
            // Passing true marks the loss as unexpected, which selects the ConnectionFailed event.
            this.SignalDisconnected(true);
        }

        // Signal a disconnect event outside of the normal protocol operations.
        private void OnDeviceDisconnected(object sender, DeviceEventArgs e)
        {
            // Ensure the device filtering is in effect.  Otherwise, the events are an event
            // monitor for all GATT interface devices.
            if (e.Device != this.BleDevice)
            {
                return;
            }

            // A repeated event after the state is already Disconnected is ignored.
            if (this.ConnectionState == DeviceConnectionState.Disconnected)
            {
                return;
            }

            LogInfo(LorroVexMessageSource.Ble, "BLE's unpredictable disconnect event called");
            // Passing false selects the Disconnected event rather than ConnectionFailed.
            this.SignalDisconnected(false);
        }

        /// <summary>
        /// The sender is the CharacteristicSession that raised the event; the cast throws for any
        /// other sender type.
        /// </summary>
        private void OnCharacteristicValueUpdated(object sender, CharacteristicUpdatedEventArgs e)
        {
            this.HandleCharacteristicValue((CharacteristicSession)sender, e.Characteristic);
        }

        /// <summary>
        /// Each notification is one fragment, and fragments build up in the session until
        /// MessageUtils reports the last packet. The assembled message is then decrypted and raised
        /// through DataReceived while Connected. Before that, the first complete message creates
        /// the negotiator and secure channel, and it and later messages are queued into the channel
        /// for the handshake. Locking the session keeps concurrent notifications from mixing
        /// fragments within one assembly.
        /// </summary>
        private void HandleCharacteristicValue(CharacteristicSession session, ICharacteristic characteristic)
        {
            byte[] payload = characteristic.Value;

            LogInfo(LorroVexMessageSource.Ble, ResourceStrings.GetLocalizedString(25728) + this.converter.ByteArrayToHexString(payload) + ResourceStrings.GetLocalizedString(25671));

            // Gather lock for one entry
            lock (session)
            {
                try
                {
                    session.AddFragment(payload);

                    if (new MessageUtils().IsLastPacket(payload) == false)
                    {
                        // No messages to report - abort processing for now
                        return;
                    }

                    // Read back the completed message and decrypt it
                    byte[] message = session.AssembleMessage();
                    // Only a Connected link decrypts; before that the assembled bytes go to the
                    // handshake unchanged.
                    if (this.ConnectionState == DeviceConnectionState.Connected)
                    {
                        try
                        {
                            message = this.secureChannel.Decrypt(message);
                            this.OnDataReceived(this, new ResultEventArgs(message, ResultEventArgs.ResultState.Idle, null));
                        }
                        catch (Exception ex)
                        {
                            LogError(LorroVexMessageSource.Ble, null, ex);
                            this.OnDataReceived(this, new ResultEventArgs(new byte[0], ResultEventArgs.ResultState.Failed, ex));
                        }
                    }
                    session.ClearFragments();

                    // Before Connected, complete messages feed the handshake instead of
                    // DataReceived.
                    if (this.ConnectionState != DeviceConnectionState.Connected)
                    {
                        if (this.secureChannel == null)
                        {
                            // A negotiator is created only for the first complete message after
                            // Connect has reset secureChannel to null.
                            this.cipherNegotiator = new CipherNegotiator(this);

                            // Pick the right method to delegate to
                            this.cipherNegotiator.SelectCipherMethod += new SelectCipherMethodEventHandler(this.OnSelectCipherMethod);
                            // Even when NegotiateCipher returns null, channelEstablished is set,
                            // so Connect's wait ends and the attempt then fails on the null
                            // channel.
                            this.secureChannel = this.cipherNegotiator.NegotiateCipher(message);

                            // Allow the connection to continue
                            this.channelEstablished = true;

                            this.secureChannel?.EnqueueMessage(message);
                        }
                        else
                        {
                            this.secureChannel.EnqueueMessage(message);
                        }
                    }
                }
                catch (LorroVexInternalException ex)
                {
                    LogError(LorroVexMessageSource.Ble, null, ex);
                    this.OnDataReceived(this, new ResultEventArgs(new byte[0], ResultEventArgs.ResultState.Started, ex));
                }
                catch (Exception ex)
                {
                    LogError(LorroVexMessageSource.Ble, null, ex);
                    this.OnDataReceived(this, new ResultEventArgs(new byte[0], ResultEventArgs.ResultState.Completed, ex));
                }
            }
        }

        // Handler for SelectCipherMethodEvents
        private void OnSelectCipherMethod(object sender, SelectCipherMethodEventArgs args)
        {
            // Forwards the negotiator's request to the handler given to Connect, with this
            // connection as the sender in place of the negotiator.
            SelectCipherMethodEventHandler handler = this.selectCipherMethodHandler;
            if (handler == null)
            {
                return;
            }
            handler.Invoke(this, args);
        }

        // It will signal when a newly populated data payload is available
        private void OnDataReceived(object sender, ResultEventArgs args)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from turning the
            // checked handler into null before it is invoked.
            StateChangedHandler handler = this.DataReceived;
            if (handler == null)
            {
                return;
            }
            handler.Invoke(sender, args);
        }

        // Create and Write the keep-alive request to the device
        private LorroVexDriverResult SendKeepAlive()
        {
            // Builds a control message holding an empty keep-alive and serialises it with
            // protobuf. It is sent as cached, so it does not restart the timer, and on a Connected
            // link it is encrypted like any other message.
            BluetoothMessage requestMessage = new BluetoothMessage();

            requestMessage.Control = new ControlMessage();
            requestMessage.Control.KeepAliveMessage = new KeepAliveMessage();

            return this.SendMessage(requestMessage.ToByteArray(), true, 0);
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run, and Thread.Sleep keeps that thread
        /// occupied for the whole wait, which can last up to the 11 seconds Connect allows.
        /// </summary>
        private void WaitForSecureChannel()
        {
            // This polls every 10 ms until the channel is established or Connect stops waiting
            // after its 11-second delay.
            while (!this.channelEstablished && !this.stopWaiting)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Called only after Connect has checked that secureChannel is not null, and delegates
        /// entirely to the channel.
        /// </summary>
        private bool CompleteHandshakingPhase()
        {
            return this.secureChannel.CompleteHandshakingPhase();
        }
    }
}
