/*
 * Holds the current IKBle implementation and replaces it whenever the app settings raise
 * DemoModeChanged or LoggingStateChanged. Each new instance is announced through
 * ImplementationChanged. CreateLorroVex chooses between three variants: a demo object from the
 * factory, a real LorroVex over the Bluetooth LE adapter with an error-forwarding log callback, or
 * one without that callback. Replaced instances are not referenced again here.
 */
using System;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using LorroVex;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using MIRETO.Services.Infrastructure;
using Plugin.BLE.Abstractions.Contracts;

namespace MIRETO.Services
{
    public sealed class LorroVexManager : IKBleManager, IDisposable
    {
        private readonly IBluetoothLE bluetoothLE;
        private readonly IAppSettingsService appSettingsService;
        private readonly IDemoFactory demoFactory;
        private readonly IKDILoggerService loggerService;

        public LorroVexManager(IBluetoothLE bluetoothLE, IDemoFactory demoFactory, IAppSettingsService appSettingsService, IKDILoggerService loggerService)
        {
            this.bluetoothLE = bluetoothLE ?? throw new ArgumentNullException(nameof(bluetoothLE));
            this.demoFactory = demoFactory ?? throw new ArgumentNullException(nameof(demoFactory));
            this.appSettingsService = appSettingsService ?? throw new ArgumentNullException(nameof(appSettingsService));
            this.loggerService = loggerService ?? throw new ArgumentNullException(nameof(loggerService));
            // Built before the handlers are attached, so LorroVex is set as soon as the
            // constructor returns.
            this.LorroVex = this.CreateLorroVex();

            // Either settings change replaces LorroVex, so consumers should follow
            // ImplementationChanged and not keep the first instance.
            appSettingsService.DemoModeChanged += this.OnDemoModeChanged;
            appSettingsService.LoggingStateChanged += this.OnLoggingStateChanged;
        }

        public event EventHandler<IKBle> ImplementationChanged;

        public IKBle LorroVex { get; private set; }

        /// <summary>
        /// Only removes the event handlers; the current LorroVex instance is left as it is.
        /// </summary>
        public void Dispose()
        {
            this.appSettingsService.DemoModeChanged -= this.OnDemoModeChanged;
            this.appSettingsService.LoggingStateChanged -= this.OnLoggingStateChanged;
        }

        private void OnDemoModeChanged(object sender, EventArgs e)
        {
            this.LorroVex = this.CreateLorroVex();
            this.ImplementationChanged?.Invoke(this, this.LorroVex);
        }

        /// <summary>
        /// The logging setter raises its event on every call, so this handler may rebuild even when
        /// the logging setting did not change.
        /// </summary>
        private void OnLoggingStateChanged(object sender, EventArgs e)
        {
            this.LorroVex = this.CreateLorroVex();
            this.ImplementationChanged?.Invoke(this, this.LorroVex);
        }

        private IKBle CreateLorroVex()
        {
            // Demo mode takes precedence, so with both settings on the demo object is returned and
            // no log callback is installed.
            if (this.appSettingsService.IsDemoModeEnabled)
            {
                return this.demoFactory.CreateLorroVexDemo();
            }
            else if (this.appSettingsService.IsLoggingEnabled)
            {
                EventHandler<LoggMessageEventArgs> loggingCallback =
                    (object sender, LoggMessageEventArgs args) =>
                    {
                        // Every message is marked handled, including those not forwarded below.
                        args.Handled = true;

                        // Only "Error", "Exception" and "Unknown" messages reach the logger
                        // service, all at Error level and formatted like "Thread [7] Type.Member:
                        // text".
                        if (args.MessageType == "Error" || args.MessageType == "Exception" || args.MessageType == "Unknown")
                        {
                            this.loggerService.Log(HMI.Base.Logging.LogLevel.Error, "Thread [" + args.ThreadId + "] " + args.CallerTypeName + "." + args.CallerMemberName + ": " + args.Message);
                        }
                    };

                return new global::LorroVex.Application.LorroVex(this.bluetoothLE, true, loggingCallback);
            }

            // Used when neither demo mode nor logging is on.
            return new global::LorroVex.Application.LorroVex(this.bluetoothLE, true);
        }
    }
}
