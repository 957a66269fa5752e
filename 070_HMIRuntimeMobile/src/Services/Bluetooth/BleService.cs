// Stand-in written from its callers: the single-connection BLE service over the LorroVex that
// IKBleManager holds. It follows a replaced LorroVex (real or demo), scans in windows with
// progress, keeps the devices found and maps LorroVex connection errors to ConnectionError.
using HMI.Runtime.Mobile.Utils;
using LogLibrary;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace HMI.Runtime.Mobile.Services.Bluetooth;

/// <summary>
/// Keeps at most one connected device and tracks the IKBle that bleManager currently holds,
/// re-subscribing when it is replaced. Scan results, the connected device and the scan-required
/// flag are all reset whenever Bluetooth goes off or the implementation changes.
/// </summary>
internal class BleService : IBleService, IDisposable
{
    private readonly IKBleManager bleManager;
    private readonly IBluetoothLE bluetoothLE;
    private readonly IPlatformService platformService;
    private readonly ILogger logger;

    /// <summary>
    /// Guards discoveredDevices, because discovery callbacks can add devices while
    /// DiscoveredDevices is being read.
    /// </summary>
    private readonly object devicesLock = new();
    private readonly List<IKBleDevice> discoveredDevices = new();

    /// <summary>
    /// Can be null when bleManager has no implementation yet, because Attach stores the value
    /// before checking it.
    /// </summary>
    private IKBle lorroVex;
    /// <summary>
    /// Set only while Scan runs, so StopScanning and OnImplementationChanged can cancel the scan in
    /// progress.
    /// </summary>
    private CancellableAction<Task<ScanError>> scanAction;
    private bool scanRequired = true;

    public BleService(IKBleManager bleManager, IBluetoothLE bluetoothLE, IPlatformService platformService, ILogger logger)
    {
        this.bleManager = bleManager ?? throw new ArgumentNullException(nameof(bleManager));
        this.bluetoothLE = bluetoothLE ?? throw new ArgumentNullException(nameof(bluetoothLE));
        this.platformService = platformService ?? throw new ArgumentNullException(nameof(platformService));
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

        Attach(bleManager.LorroVex);
        bleManager.ImplementationChanged += OnImplementationChanged;
        bluetoothLE.StateChanged += OnBluetoothStateChanged;
    }

    public event EventHandler BluetoothTurnedOn;
    public event EventHandler BluetoothTurnedOff;
    public event EventHandler ConnectionLost;
    public event EventHandler Disconnected;

    /// <summary>
    /// Reads the adapter state from the current LorroVex, not from bluetoothLE.
    /// </summary>
    public Task<bool> IsBluetoothOn => Task.FromResult(lorroVex.BluetoothDeviceState == BluetoothState.On);

    /// <summary>
    /// Three windows of ScanWindowLength each make one scan about 12 s long. Progress is reported
    /// after each window: 33.3, 66.7, then 100.
    /// </summary>
    public uint ScanWindows => 3;

    /// <summary>
    /// Milliseconds.
    /// </summary>
    public uint ScanWindowLength => 4000;

    /// <summary>
    /// True until a scan has completed, and again after the LorroVex was replaced or Bluetooth
    /// was turned off.
    /// </summary>
    public bool IsScanRequired => scanRequired;

    public bool IsScanning { get; private set; }

    public IKBleDevice ConnectedDevice { get; private set; }

    public IEnumerable<IKBleDevice> DiscoveredDevices
    {
        get
        {
            lock (devicesLock)
            {
                // Returns a copy, so callers can enumerate it while discovery keeps adding
                // devices.
                return discoveredDevices.ToList();
            }
        }
    }

    /// <summary>
    /// The checks run in this order: a scan already running, then permissions, then the adapter
    /// state. The list is cleared only after all three pass, so a rejected call keeps the previous
    /// results.
    /// </summary>
    public async Task<ScanError> Scan(Action discoveredAction, Action<double> progressAction)
    {
        if (IsScanning)
            return ScanError.ScanInProgress;

        if (!await platformService.RequestBluetoothPermissions() || !await platformService.RequestLocationPermissions())
            return ScanError.PermissionNotGranted;

        if (!await IsBluetoothOn)
            return ScanError.BluetoothOff;

        IsScanning = true;
        lock (devicesLock)
        {
            discoveredDevices.Clear();
        }

        using var action = new CancellableAction<Task<ScanError>>(token => RunScanWindows(token, discoveredAction, progressAction));
        scanAction = action;
        try
        {
            // Only a fully completed scan clears scanRequired; a cancelled or failed scan leaves
            // it as it was.
            var result = await action.Invoke();
            if (result == ScanError.NoError)
                scanRequired = false;
            return result;
        }
        finally
        {
            // Cleared here, so a later StopScanning or implementation change no longer cancels
            // this action.
            scanAction = null;
            IsScanning = false;
        }
    }

    /// <summary>
    /// Cancelling the token stops further windows. Stopping the LorroVex scan ends the current
    /// window early, and the loop then checks the token once the window returns.
    /// </summary>
    public async Task StopScanning()
    {
        scanAction?.Cancel();
        await lorroVex.StopScanningForDevices();
    }

    public async Task<ConnectionError> Connect(IKBleDevice device)
    {
        if (!await IsBluetoothOn)
            return ConnectionError.BluetoothOff;

        // Any running scan is stopped first, so connecting does not overlap a scan.
        if (IsScanning)
            await StopScanning();

        var (connected, error) = await lorroVex.ConnectToDevice(device);
        if (connected)
        {
            ConnectedDevice = device;
            return ConnectionError.NoError;
        }

        logger.Error($"BleService: Connection to {device?.Tag} failed: {error}");
        // Both authentication-type LorroVex errors become AuthenticationFailed, and an adapter
        // turned off becomes BluetoothOff. Every other error, including the default value, becomes
        // ConnectionFailed.
        return error switch
        {
            LorroVexError.AuthenticationFailed or LorroVexError.ImpersonatingAtttacker => ConnectionError.AuthenticationFailed,
            LorroVexError.AdapterTurnedOff => ConnectionError.BluetoothOff,
            _ => ConnectionError.ConnectionFailed
        };
    }

    /// <summary>
    /// Does nothing when no device is connected. ConnectedDevice is cleared before the await, so a
    /// second call during the disconnect returns at once.
    /// </summary>
    public async Task Disconnect()
    {
        var device = ConnectedDevice;
        if (device == null)
            return;

        ConnectedDevice = null;
        await lorroVex.DisconnectDevice(device, null);
    }

    /// <summary>
    /// Unsubscribes from bleManager, bluetoothLE and the current LorroVex. Without this, the
    /// handlers would keep this service reachable.
    /// </summary>
    public void Dispose()
    {
        bleManager.ImplementationChanged -= OnImplementationChanged;
        bluetoothLE.StateChanged -= OnBluetoothStateChanged;
        Detach();
    }

    private async Task<ScanError> RunScanWindows(CancellationToken token, Action discoveredAction, Action<double> progressAction)
    {
        // Skips null devices and any serial number already listed, for example a device seen again
        // in a later window. discoveredAction runs outside the lock and only for newly added
        // devices.
        void OnDeviceDiscovered(object sender, DeviceDiscoveredEventArgs args)
        {
            lock (devicesLock)
            {
                if (args.Device == null || discoveredDevices.Any(d => d.SerialNumber == args.Device.SerialNumber))
                    return;
                discoveredDevices.Add(args.Device);
            }
            discoveredAction?.Invoke();
        }

        progressAction?.Invoke(0);
        for (var window = 0u; window < ScanWindows; window++)
        {
            if (token.IsCancellationRequested)
                return ScanError.ScanCanceled;

            // Set before every window, on whichever LorroVex the field holds at that moment.
            lorroVex.ScanTimeout = (int)ScanWindowLength;
            if (!await lorroVex.ScanForDevices(OnDeviceDiscovered))
                return ScanError.ScanFailed;

            // Checked again after the window returns, so a stop during the last window still
            // reports ScanCanceled and not NoError.
            if (token.IsCancellationRequested)
                return ScanError.ScanCanceled;

            progressAction?.Invoke((window + 1) * 100.0 / ScanWindows);
        }

        return ScanError.NoError;
    }

    private void Attach(IKBle implementation)
    {
        lorroVex = implementation;
        if (lorroVex == null)
            return;

        lorroVex.ConnectionLost += OnConnectionLost;
        lorroVex.Disconnected += OnDisconnected;
    }

    private void Detach()
    {
        if (lorroVex == null)
            return;

        lorroVex.ConnectionLost -= OnConnectionLost;
        lorroVex.Disconnected -= OnDisconnected;
    }

    /// <summary>
    /// Cancels any scan, moves the event subscriptions to the new implementation and drops state
    /// that belonged to the old one. The next Scan must start from empty.
    /// </summary>
    private void OnImplementationChanged(object sender, IKBle implementation)
    {
        scanAction?.Cancel();
        Detach();
        Attach(implementation);

        lock (devicesLock)
        {
            discoveredDevices.Clear();
        }
        ConnectedDevice = null;
        scanRequired = true;
    }

    private void OnBluetoothStateChanged(object sender, BluetoothStateChangedArgs args)
    {
        // Every state other than On counts as off and requires a new scan.
        if (args.NewState == BluetoothState.On)
        {
            BluetoothTurnedOn?.Invoke(this, EventArgs.Empty);
        }
        else
        {
            scanRequired = true;
            BluetoothTurnedOff?.Invoke(this, EventArgs.Empty);
        }
    }

    private void OnConnectionLost(object sender, EventArgs e)
    {
        // The device is cleared before subscribers are notified, so their handlers see no
        // connected device.
        ConnectedDevice = null;
        ConnectionLost?.Invoke(this, EventArgs.Empty);
    }

    private void OnDisconnected(object sender, EventArgs e)
    {
        ConnectedDevice = null;
        Disconnected?.Invoke(this, EventArgs.Empty);
    }
}
