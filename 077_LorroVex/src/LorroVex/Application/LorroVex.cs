using LorroVex.LowLevel;
using Ble.Transaction;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using LorroVex.Transaction.Gdc;
using LorroVex.Application.Interfaces;
using SYSALIX.Library;
using Plugin.BLE.Abstractions.Contracts;

namespace LorroVex.Application
{
    /// <summary>
    /// The main interface to drive all BLE activities.
    /// </summary>
    public partial class LorroVex : IKBle
    {
        private const int DefaultScanSeconds = 1;
        private const int BurstModeThreshold = 5;
        private const int DefaultRetryCount = 30;

        private EventHandler ConnectionLostHandler;
        private EventHandler DisconnectedHandler;
        private ConnectionTimeoutEventHandler ConnectionTimeoutHandler;
        private EventHandler DeviceStateChangedHandler;
        private ConcurrentDictionary<string, SequenceCounter> sessionsByDevice;
        private readonly GdcSession transactionManager;
        private readonly BleDeviceManager adapterManager;
        private readonly LogPublisher lorrovexLogger;
        private readonly ConcurrentDictionary<string, ConcurrentQueue<BleSession>> requestQueues;
        private ConcurrentDictionary<string, CancellationTokenSource> cancellationSources;
        private ConcurrentDictionary<string, Task> deviceTasks;
        private readonly IBluetoothLE bluetoothLE;
        private int burstThreshold;
        private bool isDisconnecting;
        private EventHandler<IKBleResponse> errorResponseCallback;
        private IKBleResultCallback resultCallback;

        /// <summary>
        /// The connection was lost unexpectedly. Remarks: Disconnection.
        /// </summary>
        public event EventHandler ConnectionLost
        {
            // Lock-free add. The CompareExchange loop repeats until no other thread changed the
            // delegate between the read and the swap, so concurrent subscribers are not lost. The
            // other event accessors follow the same pattern.
            add
            {
                EventHandler evtConnectionLost;
                EventHandler comparand;
                do
                {
                    evtConnectionLost = ConnectionLostHandler;
                    comparand = evtConnectionLost;
                    evtConnectionLost = Interlocked.CompareExchange(ref ConnectionLostHandler, comparand + value, comparand);
                }
                while (evtConnectionLost != comparand);
            }
            remove
            {
                EventHandler evtConnectionLost;
                EventHandler comparand;
                do
                {
                    evtConnectionLost = ConnectionLostHandler;
                    comparand = evtConnectionLost;
                    evtConnectionLost = Interlocked.CompareExchange(ref ConnectionLostHandler, comparand - value, comparand);
                }
                while (evtConnectionLost != comparand);
            }
        }

        /// <summary>
        /// The connection to the LorroVex device was ended.
        /// </summary>
        public event EventHandler Disconnected
        {
            add
            {
                EventHandler evtDisconnected;
                EventHandler comparand;
                do
                {
                    evtDisconnected = DisconnectedHandler;
                    comparand = evtDisconnected;
                    evtDisconnected = Interlocked.CompareExchange(ref DisconnectedHandler, comparand + value, comparand);
                }
                while (evtDisconnected != comparand);
            }
            remove
            {
                EventHandler evtDisconnected;
                EventHandler comparand;
                do
                {
                    evtDisconnected = DisconnectedHandler;
                    comparand = evtDisconnected;
                    evtDisconnected = Interlocked.CompareExchange(ref DisconnectedHandler, comparand - value, comparand);
                }
                while (evtDisconnected != comparand);
            }
        }

        /// <summary>
        /// Establishing a connection to the LorroVex device was aborted.
        /// </summary>
        public event ConnectionTimeoutEventHandler ConnectionTimeout
        {
            add
            {
                ConnectionTimeoutEventHandler evtConnectionTimeout;
                ConnectionTimeoutEventHandler comparand;
                do
                {
                    evtConnectionTimeout = ConnectionTimeoutHandler;
                    comparand = evtConnectionTimeout;
                    evtConnectionTimeout = Interlocked.CompareExchange(ref ConnectionTimeoutHandler, comparand + value, comparand);
                }
                while (evtConnectionTimeout != comparand);
            }
            remove
            {
                ConnectionTimeoutEventHandler evtConnectionTimeout;
                ConnectionTimeoutEventHandler comparand;
                do
                {
                    evtConnectionTimeout = ConnectionTimeoutHandler;
                    comparand = evtConnectionTimeout;
                    evtConnectionTimeout = Interlocked.CompareExchange(ref ConnectionTimeoutHandler, comparand - value, comparand);
                }
                while (evtConnectionTimeout != comparand);
            }
        }

        /// <summary>
        /// When a Bluetooth device state has changed.
        /// </summary>
        public event EventHandler DeviceStateChanged
        {
            add
            {
                EventHandler evtDeviceStateChanged;
                EventHandler comparand;
                do
                {
                    evtDeviceStateChanged = DeviceStateChangedHandler;
                    comparand = evtDeviceStateChanged;
                    evtDeviceStateChanged = Interlocked.CompareExchange(ref DeviceStateChangedHandler, comparand + value, comparand);
                }
                while (evtDeviceStateChanged != comparand);
            }
            remove
            {
                EventHandler evtDeviceStateChanged;
                EventHandler comparand;
                do
                {
                    evtDeviceStateChanged = DeviceStateChangedHandler;
                    comparand = evtDeviceStateChanged;
                    evtDeviceStateChanged = Interlocked.CompareExchange(ref DeviceStateChangedHandler, comparand - value, comparand);
                }
                while (evtDeviceStateChanged != comparand);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="ble">underlying ble object</param>
        /// <param name="useBurstMode">
        /// Default is false. If set to true, it will allow the send queue to send multiple (max 5) requests blindly without waiting for the response from previous requests
        /// This mode does not verifies whether the response for a given request in recieved, Hence it should be used cautiously.
        /// </param>
        /// <param name="logHandler"></param>
        /// <param name="errorResponseCallback"></param>
        public LorroVex(IBluetoothLE ble, bool useBurstMode = false, EventHandler<LoggMessageEventArgs> logHandler = null, EventHandler<IKBleResponse> errorResponseCallback = null)
        {
            requestQueues = new ConcurrentDictionary<string, ConcurrentQueue<BleSession>>();
            cancellationSources = new ConcurrentDictionary<string, CancellationTokenSource>();
            deviceTasks = new ConcurrentDictionary<string, Task>();
            sessionsByDevice = new ConcurrentDictionary<string, SequenceCounter>();
            lorrovexLogger = new LogPublisher(logHandler);

            adapterManager = new BleDeviceManager(ble, lorrovexLogger);

            // A Gdc telegram handler which makes the calling of a method possible, when the answer for a request is recieved.
            transactionManager = new GdcSession(adapterManager, lorrovexLogger);
            // Subscribing in the constructor ties this instance's lifetime to the session and
            // adapter manager events.
            transactionManager.ResponseReceived += OnResponseReceived;
            transactionManager.CyclicNotificationReceived += OnNotificationReceived;
            transactionManager.RequestTimedOut += OnRequestTimedOut;
            transactionManager.ConnectionTimedOut += OnConnectionTimeoutRaised;
            transactionManager.RestartStatusChanged += OnRestartStatusChanged;
            transactionManager.WarmstartFinished += OnWarmstartFinished;

            adapterManager.DeviceLost += OnDeviceLost;
            adapterManager.DeviceConnected += OnDeviceConnected;
            adapterManager.DeviceDisconnected += OnDeviceDisconnectedFromAdapter;

            bluetoothLE = ble;

            ErrorResponseCallback = errorResponseCallback;

            // A value of 1 means strictly one request in flight at a time.
            burstThreshold = useBurstMode ? BurstModeThreshold : 1;
        }

        /// <summary>
        /// The bluetooth adapter state
        /// </summary>
        public BluetoothState BluetoothDeviceState => bluetoothLE.State;

        /// <summary>
        /// The connection status
        /// </summary>
        public LorroVexConnectionStatus ConnectionStatus =>
            adapterManager.CurrentState == AdapterState.Connected ? LorroVexConnectionStatus.Connected : LorroVexConnectionStatus.Disconnected;

        /// <summary>
        /// The amount of time in [ms] that will be used to scan for BLE devices.
        /// </summary>
        public int ScanTimeout
        {
            get => adapterManager.ScanTimeout;
            set => adapterManager.ScanTimeout = value;
        }

        /// <summary>
        /// Callback when the device sends an error telegram instead of a normal response
        /// </summary>
        public EventHandler<IKBleResponse> ErrorResponseCallback
        {
            get => errorResponseCallback;
            set => errorResponseCallback = value;
        }

        /// <summary>
        /// Callback for gdc notification telegrams
        /// </summary>
        public IKBleResultCallback ResultCallback
        {
            get => resultCallback;
            set => resultCallback = value;
        }

        /// <summary>
        /// Get a list of cached devices which are available for connecting.
        /// </summary>
        /// <returns>
        /// ObservableCollection of cached devices.
        /// </returns>
        public ObservableCollection<IKBleDevice> GetAvailableDevices()
        {
            return new ObservableCollection<IKBleDevice>(adapterManager.DiscoveredDevices);
        }

        /// <summary>
        /// Scan the environment for ble devices which provide the expected service id in their advertising package.
        /// Make sure that you do the binding before using the event subscription.
        /// </summary>
        /// <param name="deviceDiscoveredListener">The device discovered delegate.</param>
        /// <returns>Task result with true or false scan operation state.</returns>
        public async Task<bool> ScanForDevices(DeviceDiscoveredEventHandler deviceDiscoveredListener)
        {
            return await adapterManager.ScanForDevicesAsync(deviceDiscoveredListener);
        }

        /// <summary>
        /// Stops the scanning for devices.
        /// </summary>
        /// <returns></returns>
        public async Task StopScanningForDevices()
        {
            await adapterManager.StopScanAsync();
        }

        /// <summary>
        /// Connect to the specified device and start communication about the cipher method used.
        /// No event which signals this event will be sent.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="connectionCallback">The delegate that will be invoked after connecting to the device, which includes cipher method negotiation. 
        /// The invoked may include an error if something which is a result of using BLE could go wrong.</param>
        /// <param name="selectCipherMethodCallback">The delegate that will be invoked to negotiate cipher method during connection. Use this to Accept/Decline the LorroVex 
        /// cipher method.</param>
        /// <param name="enableRetryMechanism">if set to <c>true</c> a retry mechanism will be used to connect.</param>
        /// <returns>
        /// Task result with true if the connection succeeded else false.
        /// </returns>
        public async Task<bool> ConnectToDevice(IKBleDevice device, EventHandler<LorroVexConnectionEventArgs> connectionCallback, SelectCipherMethodEventHandler selectCipherMethodCallback, bool enableRetryMechanism = true)
        {
            // Connects once, then, when retry is enabled, makes up to 3 more attempts 10 seconds
            // apart. For example, three failures cost at least 30 seconds of delay before the
            // callback runs.
            var retryCount = 0;
            LorroVexConnectionEventArgs response = null;
            LorroVexError lastError;
            isDisconnecting = false;
            var checkOk = await adapterManager.ConnectDeviceAsync((DeviceConnection)device, (_, e) => { response = e; }
                , selectCipherMethodCallback);
            // response is set by the connect callback. This line assumes ConnectDeviceAsync
            // invoked it before returning, otherwise it throws NullReferenceException.
            lastError = response.Response.LorroVexError;

            // Failures with AuthenticationFailed, ImpersonatingAtttacker or AdapterTurnedOff are
            // never retried, because another attempt cannot change them.
            bool ShouldRetryConnection() => enableRetryMechanism && !checkOk
                && lastError != LorroVexError.AuthenticationFailed
                && lastError != LorroVexError.ImpersonatingAtttacker
                && lastError != LorroVexError.AdapterTurnedOff;

            while (ShouldRetryConnection() && retryCount < 3)
            {
                retryCount++;
                await Task.Delay(10000);
                LogDebug($"Connect retry {retryCount}");
                // The retry callback also updates lastError, so the retry decision follows the
                // most recent failure.
                checkOk = await adapterManager.ConnectDeviceAsync((DeviceConnection)device, (_, e) =>
                {
                    response = e;
                    lastError = e.Response.LorroVexError;
                }, selectCipherMethodCallback);
            }

            // This logs only when all 3 retries were used and the last one also failed.
            if ((retryCount == 3) && !checkOk)
            {
                LogDebug(ResourceStrings.GetLocalizedString(30157));
            }

            // The callback receives the last connection response, whether it succeeded or failed.
            connectionCallback?.Invoke(device, response);

            return checkOk;
        }

        /// <summary>
        /// Connect to the specified device and start communication about the cipher method used.
        /// </summary>
        /// <param name="device">The device to connect to.</param>
        /// <param name="enableRetryMechanism">if set to <c>true</c> a retry mechanism will be used to connect.</param>
        /// <returns>
        /// Task result with true if the connection succeeded else false.
        /// </returns>
        public async Task<(bool, LorroVexError)> ConnectToDevice(IKBleDevice device, bool enableRetryMechanism = true)
        {
            // This overload always selects PaceAes128 during cipher negotiation and returns the
            // last reported error alongside the result.
            var response = default(LorroVexError);
            var checkOk = await ConnectToDevice(device, (_, e) => { response = e.Response.LorroVexError; },
                (_, e) => { e.SelectedCipherMethod = LorroVexCipherMethod.PaceAes128; }, enableRetryMechanism);

            return (checkOk, response);
        }

        /// <summary>
        /// Disconnect device
        /// </summary>
        /// <param name="device">device</param>
        /// <param name="callback">callback UI update</param>
        public async Task DisconnectDevice(IKBleDevice device, EventHandler callback)
        {
            await adapterManager.DisconnectDeviceAsync((DeviceConnection)device, callback);
        }

        /// <summary>
        /// Post a request to the LorroVex device for which the response should be received by the response callback.
        /// </summary>
        /// <param name="device">The device, which should recieve the request and sends back a response.</param>
        /// <param name="request">A valid request. Use the static LorroVexRequestBuilder to create requests.</param>
        /// <param name="responseCallback">The callback, which will receive the response of the device.</param>
        /// <returns>True, if the request is valid and used was connected to the device. False, if the device is not connected.</returns>
        public bool SendRequest(IKBleDevice device, IKBleRequest request, ResponseAvailableEventHandler responseCallback)
        {
            if (device.ConnectionState != DeviceConnectionState.Connected)
            {
                LogError(ResourceStrings.GetLocalizedString(30283) + device.Tag + ResourceStrings.GetLocalizedString(30288) + request.Details);
                return false;
            }

            // Request ids come from the per-device counter, so ids are unique only within one
            // connection of one device.
            request.Id = sessionsByDevice[device.BleDevice.Id.ToString()].NextValue();

            var currentTransaction = new BleSession(device, request, responseCallback);
            Guid guid = device.BleDevice.Id;
            // Requests are only queued here. The device's send loop sends them later, so true
            // means accepted, not sent.
            requestQueues.TryGetValue(guid.ToString(), out var value);
            if (value != null)
            {
                value.Enqueue(currentTransaction);
            }
            else
            {
                // The check and this assignment are not atomic. A queue created concurrently for
                // the same id between them would be replaced.
                requestQueues[guid.ToString()] = new ConcurrentQueue<BleSession>(new BleSession[1] { currentTransaction });
            }

            return true;
        }

        /// <summary>
        /// Send the standard package to a specific LorroVex device. In the case the type is a broadcast type the response callback will be ignored.
        /// </summary>
        /// <param name="device">A LorroVex device</param>
        /// <param name="standardRequest">The standard request.</param>
        /// <param name="type">The type, which determines to sender and the receiver of the request.</param>
        /// <param name="data">Serialized data, which should be send to the LorroVex device.</param>
        /// <param name="responseCallback">The response callback, which is used in the case that the transmission of the request was successful.</param>
        /// <returns>True, in the case that the request was send and was connected to the device. Otherwise false.</returns>
        public bool SendRequest(IKBleDevice device, GdcStandardRequest standardRequest, RequestStandardType type, byte[] data, ResponseAvailableEventHandler responseCallback = null)
        {
            var request = new LorroVexGdcRequest(standardRequest, type, data);
            return SendRequest(device, request, responseCallback);
        }

        /// <summary>
        /// Sends a GDC the broadcast request.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="broadcastRequest">The broadcast request.</param>
        /// <param name="responseCallback">The response callback.</param>
        /// <returns>True, in the case that the request was send and was connected to the device. Otherwise false.</returns>
        public bool SendRequest(IKBleDevice device, RequestBroadcastType broadcastRequest, ResponseAvailableEventHandler responseCallback)
        {
            var request = new LorroVexGdcRequest(broadcastRequest);
            return SendRequest(device, request, responseCallback);
        }

        /// <summary>
        /// return LorroVex connection status
        /// </summary>
        /// <param name="callback">callback</param>
        public void GetConnectionStatus(Action<LorroVexConnectionStatus> callback)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <returns>The Version of the LorroVex implementation.</returns>
        public Version GetVersion()
        {
            return Assembly.GetAssembly(GetType()).GetName().Version;
        }

        internal void LogDebug(string message, [CallerMemberName] string memberName = null)
        {
            lorrovexLogger.RaiseMessage(LorroVexMessageType.Debug, LorroVexMessageSource.LorroVex, message, GetType(), memberName);
        }

        internal void LogError(string message, Exception ex = null, [CallerMemberName] string memberName = null)
        {
            lorrovexLogger.RaiseError(LorroVexMessageSource.LorroVex, message, GetType(), ex, memberName);
        }

        #region Eventhandlers

        private void OnConnectionTimeoutRaised(object sender, ConnectionTimeoutEventArgs e)
        {
            var responseTimeoutHandler = ConnectionTimeoutHandler;
            responseTimeoutHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised by the adapter manager when a device connects. It sets up fresh per-device state:
        /// a cancellation source, a request id counter and the send loop task. If a task is already
        /// registered for this id, the previous state is torn down first through
        /// DisconnectDeviceAdapter.
        /// </summary>
        private void OnDeviceConnected(object sender, EventArgs e)
        {
            var device = (DeviceConnection)sender;
            var deviceId = device.BleDevice.Id.ToString();
            var tokenSource = new CancellationTokenSource();
            LogDebug(ResourceStrings.GetLocalizedString(31541) + deviceId);
            if (deviceTasks.ContainsKey(deviceId))
            {
                LogError(ResourceStrings.GetLocalizedString(31459) + deviceId + ResourceStrings.GetLocalizedString(31465) + deviceId + ResourceStrings.GetLocalizedString(31364));
                DisconnectDeviceAdapter(device);
            }

            // Purge with true clears transactions left over from an earlier connection before the
            // new loop starts.
            device.PurgeTransactions(true);
            cancellationSources[deviceId] = tokenSource;
            // A new SequenceCounter restarts request ids for each connection. SendRequest indexes
            // this dictionary directly, so it throws for a device that was never connected this
            // way.
            sessionsByDevice[deviceId] = new SequenceCounter();
            // LongRunning gives the polling loop its own thread, so its Thread.Sleep calls do not
            // block pool threads. The token only prevents a start that has not happened yet. The
            // loop itself checks cancellationSources.
            var task = Task.Factory.StartNew(() => ProcessDeviceRequests(device), tokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            deviceTasks[deviceId] = task;
            LogDebug(ResourceStrings.GetLocalizedString(31379));
        }

        /// <summary>
        /// Per-device state is torn down before Disconnected is raised.
        /// </summary>
        private void OnDeviceDisconnectedFromAdapter(object sender, EventArgs e)
        {
            var device = (DeviceConnection)sender;
            var str = "The device " + device.SerialNumber;
            LogDebug(str);
            DisconnectDeviceAdapter(device);
            var disconnectedHandler = DisconnectedHandler;
            disconnectedHandler?.Invoke(sender, e);
            LogDebug(ResourceStrings.GetLocalizedString(31314));
        }

        /// <summary>
        /// Handles DeviceLost. Per-device state is torn down before ConnectionLost is raised, so
        /// handlers already see the device as disconnected.
        /// </summary>
        private void OnDeviceLost(object sender, EventArgs e)
        {
            var device = (DeviceConnection)sender;
            var str = "The device " + device.SerialNumber;
            LogDebug(str);
            DisconnectDeviceAdapter(device);
            var connectionLostHandler = ConnectionLostHandler;
            connectionLostHandler?.Invoke(sender, e);
            LogDebug(ResourceStrings.GetLocalizedString(31262));
        }

        private void OnResponseReceived(object sender, ResponseEventArgs e)
        {
            var device = (DeviceConnection)sender;
            // A response with no registered callback is treated as an error telegram and routed to
            // ErrorResponseCallback with this instance as sender.
            if (e.ResponseAvailable != null)
            {
                var responseAvailableHandler = e.ResponseAvailable;
                responseAvailableHandler?.Invoke(device, new ResponseAvailableEventArgs(e.Name, e.Response));
                LogDebug(string.Format(ResourceStrings.GetLocalizedString(31021), e.Response.RequestId));
                return;
            }

            var errorResponseHandler = ErrorResponseCallback;
            errorResponseHandler?.Invoke(this, e.Response);
            LogDebug(string.Format(ResourceStrings.GetLocalizedString(30971), e.Response.LorroVexError));
        }

        /// <summary>
        /// Handles RequestTimedOut. The timed-out session has a retry started and goes back to the
        /// end of its device queue, so the send loop sends it again.
        /// </summary>
        private void OnRequestTimedOut(object sender, EventArgs e)
        {
            var session = (BleSession)sender;
            session.StartRetry();
            LogDebug(ResourceStrings.GetLocalizedString(30897) + session.Request.Details + ResourceStrings.GetLocalizedString(30859));
            var deviceId = session.Device.BleDevice.Id.ToString();
            requestQueues.TryGetValue(deviceId, out var queue);
            if (queue != null)
            {
                queue.Enqueue(session);
                return;
            }

            requestQueues[deviceId] = new ConcurrentQueue<BleSession>(new BleSession[1] { session });
        }

        private void OnNotificationReceived(object sender, NotificationEventArgs e)
        {
            if (ResultCallback == null)
            {
                return;
            }

            ResultCallback.NotificationReceived(e.Source, e.Notification);
        }

        /// <summary>
        /// Restart status disabled sets isDisconnecting, which holds sends in WaitForDeviceReady
        /// until it is enabled again.
        /// </summary>
        private void OnRestartStatusChanged(object sender, StateFlag eventArgs)
        {
            isDisconnecting = !eventArgs.IsEnabled;
        }

        private void OnWarmstartFinished(object sender, EventArgs e)
        {
            var eventHandler = DeviceStateChangedHandler;
            if (eventHandler == null)
            {
                return;
            }

            eventHandler(sender, e);
        }

        /// <summary>
        /// Per-device send loop, run as a long-running task started in OnDeviceConnected. It
        /// polls every 10 ms, dequeues requests while fewer than burstThreshold transactions are in
        /// flight, and otherwise walks the in-flight transactions to retry or time them out. It
        /// exits only when the device's cancellation source is cancelled, and any exception ends
        /// the loop after being logged.
        /// </summary>
        private void ProcessDeviceRequests(DeviceConnection device)
        {
            string deviceId = null;
            try
            {
                deviceId = device.BleDevice.Id.ToString();
                LogDebug(ResourceStrings.GetLocalizedString(30827) + deviceId + ResourceStrings.GetLocalizedString(30835));

                while (!cancellationTokenRequested(deviceId))
                {
                    Thread.Sleep(10);
                    // burstThreshold is 1 without burst mode, so a new request is taken only when
                    // no transaction is in flight. In burst mode up to 5 can be outstanding at
                    // once.
                    if (device.Transactions.Count < burstThreshold)
                    {
                        requestQueues.TryGetValue(deviceId, out var queue);
                        if (queue == null || queue.IsEmpty)
                        {
                            continue;
                        }

                        if (!queue.TryDequeue(out var session))
                        {
                            continue;
                        }

                        // Only LorroVexGdcRequest sessions are sent. Any other request type is
                        // dequeued, logged and dropped.
                        if (session.Request is LorroVexGdcRequest)
                        {
                            // Sending waits while isDisconnecting is set, for at most 30 seconds.
                            WaitForDeviceReady(deviceId);
                            CompleteTransaction(device, session);
                            continue;
                        }

                        LogDebug(ResourceStrings.GetLocalizedString(30827) + deviceId + ResourceStrings.GetLocalizedString(30762));
                        continue;
                    }

                    // While some transaction has neither been sent nor answered and has no
                    // response yet, the loop only sleeps. Retry and timeout handling waits until
                    // that transaction has been sent.
                    if (device.Transactions.Any(o => o.Response == null && !o.IsRequestSent && !o.IsResponseReceived))
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    // This list is modified inside the loop, so on removal the index is stepped
                    // back with i-- so the next element is not skipped.
                    for (int i = 0; i < device.Transactions.Count; i++)
                    {
                        var session = device.Transactions[i];
                        if (session.Response == null)
                        {
                            continue;
                        }

                        if (!session.IsRequestSent && !session.IsResponseReceived)
                        {
                            continue;
                        }

                        // Only sessions that already have a response wait for the device to be
                        // ready. Sent-but-unanswered sessions go straight to retry or timeout
                        // handling.
                        if (session.IsResponseReceived)
                        {
                            WaitForDeviceReady(deviceId);
                        }

                        LogDebug(string.Format(ResourceStrings.GetLocalizedString(30742), deviceId, session.Request.Id, session.RetryCount));
                        // A session with RetryCount > 0 is removed and sent again. A non-GDC
                        // session with retries is left in the list untouched.
                        if (session.RetryCount > 0)
                        {
                            LogDebug(string.Format(ResourceStrings.GetLocalizedString(30714), session.Device.SerialNumber, session.Request.Id)
                                + ResourceStrings.GetLocalizedString(30630)
                                + (session.IsRequestSent ? ResourceStrings.GetLocalizedString(30594) : ResourceStrings.GetLocalizedString(30639))
                                + ResourceStrings.GetLocalizedString(30602));
                            if (!(session.Request is LorroVexGdcRequest))
                            {
                                continue;
                            }

                            device.Transactions.Remove(session);
                            i--;
                            session.StartRetry();
                            CompleteTransaction(device, session);
                            continue;
                        }

                        LogDebug(string.Format(ResourceStrings.GetLocalizedString(30601), deviceId, session.Request.Id));
                        // A session with no retries yet is handed to TimeoutTransaction. That can
                        // raise RequestTimedOut, which OnRequestTimedOut handles by re-queuing
                        // the session with a retry started.
                        transactionManager.TimeoutTransaction(session);
                    }

                    // Purge with false after every pass. The connect path purges with true.
                    device.PurgeTransactions(false);
                }

                LogDebug(ResourceStrings.GetLocalizedString(30827) + deviceId + ResourceStrings.GetLocalizedString(30558));
            }
            catch (Exception ex)
            {
                LogError(ex.Message, ex);
            }
        }

        /// <summary>
        /// This throws KeyNotFoundException if no cancellation source has been registered for the
        /// id. Sources are registered in OnDeviceConnected before the loop task starts.
        /// </summary>
        private bool cancellationTokenRequested(string deviceId)
        {
            return cancellationSources[deviceId].IsCancellationRequested;
        }

        /// <summary>
        /// This blocks the calling thread with 10 ms sleeps while isDisconnecting is true, for at
        /// most 30 seconds after entry. On timeout it continues anyway. isDisconnecting follows
        /// RestartStatusChanged and is reset by ConnectToDevice.
        /// </summary>
        private void WaitForDeviceReady(string deviceId)
        {
            LogDebug(ResourceStrings.GetLocalizedString(30523) + deviceId + ResourceStrings.GetLocalizedString(30475));
            var start = DateTime.Now;
            var deadline = start.AddSeconds(30);
            while (isDisconnecting && DateTime.Now < deadline)
            {
                Thread.Sleep(10);
            }

            LogDebug(ResourceStrings.GetLocalizedString(30426));
        }

        /// <summary>
        /// When the send result is LorroVexError.SendingRequest, the session is removed from the
        /// in-flight list and, if it is at the head of the device queue, from there too. Any other result is
        /// returned unchanged and the session is kept.
        /// </summary>
        private LorroVexError CompleteTransaction(DeviceConnection device, BleSession currentTransaction)
        {
            var result = transactionManager.SendRequest(currentTransaction);
            if (result != LorroVexError.SendingRequest)
            {
                return result;
            }

            LogDebug(string.Format(ResourceStrings.GetLocalizedString(30373), device.SerialNumber, currentTransaction.Request.Id, result));
            device.Transactions.Remove(currentTransaction);
            requestQueues.TryGetValue(device.BleDevice.Id.ToString(), out var queue);
            // The head of the queue is removed only when it is currentTransaction itself.
            if (queue != null && queue.TryPeek(out var head) && ReferenceEquals(head, currentTransaction))
            {
                queue.TryDequeue(out currentTransaction);
            }
            return result;
        }

        private void DisconnectDeviceAdapter(DeviceConnection device)
        {
            var deviceId = device.BleDevice.Id.ToString();
            if (cancellationSources.TryGetValue(deviceId, out var tokenSource))
            {
                tokenSource.Cancel();
            }

            // The send loop reads the source by device id, so it has to end before a reconnect
            // registers a new one.
            if (deviceTasks.TryRemove(deviceId, out var task))
            {
                Task.WhenAny(task).Wait();
            }

            ClearRequestQueue(deviceId);
        }

        private void ClearRequestQueue(string deviceId)
        {
            if (!requestQueues.TryGetValue(deviceId, out var connectedDevice))
            {
                return;
            }

            DrainQueue(connectedDevice);
        }

        /// <summary>
        /// Drains by repeated TryDequeue until the queue is empty. Items enqueued concurrently
        /// while this runs may also be removed.
        /// </summary>
        private void DrainQueue(ConcurrentQueue<BleSession> connectedDevice)
        {
            while (!connectedDevice.IsEmpty)
            {
                connectedDevice.TryDequeue(out var _);
            }
        }
        #endregion

    }

    public enum LorroVexMessageType
    {
        Debug = 0,
        Warning = 1,
        Error = 2
    }

    public enum LorroVexMessageSource
    {
        LorroVex = 0,
        Gdc = 1,
        Ble = 2
    }

    /// <summary>
    /// Flags, so a value may combine PaceAes128 and BondedAes128 (3); test with HasFlag rather than
    /// equality.
    /// </summary>
    [Flags]
    public enum LorroVexCipherMethod
    {
        Undefined      = 0,
        PaceAes128     = 1,
        BondedAes128   = 2
    }

    /// <summary>
    /// None (0) is the state before any connect attempt, distinct from Disconnected.
    /// </summary>
    public enum LorroVexConnectionStatus
    {
        None         = 0,
        Disconnected = 1,
        Connected    = 2,
    }

    public enum LorroVexError
    {
        None = 0,
        InvalidRequest = 1,
        SendingRequest = 2,
        ResponseTimedOut = 3,
        DecryptDataError = 4,
        DefragmentDataError = 5,
        Undefined = 6,
        DeviceDisconnected = 7,
        AuthenticationFailed = 8,
        /// <summary>
        /// Reported when the peer fails to prove its identity during the secure handshake.
        /// </summary>
        ImpersonatingAtttacker = 9,
        AdapterTurnedOff = 10
    }
}
