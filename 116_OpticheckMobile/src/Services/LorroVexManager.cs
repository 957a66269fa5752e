/*
 * Holds the current IKBle implementation. When demo mode is on it uses a demo instance from the
 * factory; otherwise it builds a real LorroVex over the BLE adapter. Whenever the app settings
 * raise a demo-mode or logging change, it builds a replacement and raises ImplementationChanged
 * with it, so anyone holding the old reference has to switch over. Dispose detaches it from those
 * settings events.
 */
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using LogLibrary;
using Plugin.BLE.Abstractions.Contracts;

namespace OpticheckMobile.Services;

public sealed class LorroVexManager : IKBleManager, IDisposable
{
	private readonly IBluetoothLE bluetoothLE;
	private readonly IAppSettingsService appSettingsService;
	private readonly IDemoFactory demoFactory;
	private readonly ILoggerService loggerService;

	public LorroVexManager(IBluetoothLE bluetoothLE, IDemoFactory demoFactory, IAppSettingsService appSettingsService, ILoggerService loggerService)
	{
		this.bluetoothLE = bluetoothLE ?? throw new ArgumentNullException(nameof(bluetoothLE));
		this.demoFactory = demoFactory ?? throw new ArgumentNullException(nameof(demoFactory));
		this.appSettingsService = appSettingsService ?? throw new ArgumentNullException(nameof(appSettingsService));
		this.loggerService = loggerService ?? throw new ArgumentNullException(nameof(loggerService));

		this.LorroVex = CreateLorroVex();

		// Subscribed only after the first instance is built, so the constructor itself never
		// raises ImplementationChanged.
		appSettingsService.DemoModeChanged += OnDemoModeChanged;
		appSettingsService.LoggingStateChanged += OnLoggingStateChanged;
	}

	public IKBle LorroVex { get; private set; }

	public event EventHandler<IKBle> ImplementationChanged;

	public void Dispose()
	{
		appSettingsService.DemoModeChanged -= OnDemoModeChanged;
		appSettingsService.LoggingStateChanged -= OnLoggingStateChanged;
	}

	private void OnDemoModeChanged(object sender, EventArgs e)
	{
		LorroVex = CreateLorroVex();

		// Subscribers receive the replacement as the event argument, and the LorroVex property
		// already returns it when they run.
		ImplementationChanged?.Invoke(this, LorroVex);
	}

	private void OnLoggingStateChanged(object sender, EventArgs e)
	{
		// LorroVex takes its log handler only when it is built, so a logging toggle builds a new
		// instance, as a demo-mode toggle does.
		LorroVex = CreateLorroVex();

		ImplementationChanged?.Invoke(this, LorroVex);
	}

	private IKBle CreateLorroVex()
	{
		if (appSettingsService.IsDemoModeEnabled)
		{
			return demoFactory.CreateDemoLorroVex();
		}

		// Only the real instance gets the log handler, and only while logging is enabled; the demo
		// branch returns before this line.
		var lorroVex = new global::LorroVex.Application.LorroVex(bluetoothLE, true, appSettingsService.IsLoggingEnabled ? LogHandler : null);

		return lorroVex;
	}

	private void LogHandler(object sender, LoggMessageEventArgs args)
	{
		// Every message is marked handled, yet only the Error, Exception and Unknown types reach
		// the logger; all other types are dropped.
		args.Handled = true;
		if (args.MessageType == "Error" || args.MessageType == "Exception" || args.MessageType == "Unknown")
		{
			loggerService.Log(LogLevel.ERROR, $"Thread [{args.ThreadId}] {args.CallerTypeName}.{args.CallerMemberName}: {args.Message}");
		}
	}
}
