/*
 * Backs the device identification screen. Initialize fills the device name and image from the
 * session, then collects info items from the IDeviceInfo and IBleDeviceInfo services into one
 * list. It also turns those items into row view models. SquawkCommand runs a squawk on the main
 * thread and blocks repeats while it runs. Raising a change for SquawkCommand makes bindings fetch
 * a fresh command whose canExecute is checked again.
 */
using DeviceIdentification.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TextResources;
using Xamarin.Forms;

namespace DeviceIdentification.UI.Xamarin.ViewModels
{
    public class MainViewModel : MobileViewModel<DeviceIdentificationUIXamarinTexts>
    {
        /// <summary>
        /// Squawk duration in milliseconds, passed to Squawk as a 3 second TimeSpan.
        /// </summary>
        private const double SquawkTime = 3000;

        private ImageSource deviceImage;
        private string deviceName;
        private IEnumerable<InfoItemViewModel> items = Enumerable.Empty<InfoItemViewModel>();

        /// <summary>
        /// Cleared while a squawk runs and reset afterwards, so canExecute refuses overlapping
        /// squawks.
        /// </summary>
        private bool canSquawk = true;

        public MainViewModel(MobilePlugin plugin, DeviceIdentificationUIXamarinTexts texts)
            : base(plugin, texts)
        {
        }

        public override async Task Initialize()
        {
            if (this.Plugin.SessionService.SessionDeviceInfo != null)
            {
                this.DeviceName = this.Plugin.SessionService.SessionDeviceInfo.Name;
                // The lambda reads SessionDeviceInfo.Image only when the ImageSource opens the
                // stream, not at this point.
                this.DeviceImage = ImageSource.FromStream(() => this.Plugin.SessionService.SessionDeviceInfo.Image);
            }

            // Both service callbacks append to this one list in call order, so IDeviceInfo items
            // come before BLE items.
            var allItems = new List<InfoItem>();
            await this.Plugin.ServiceManager.TryExecuteOnService<IDeviceInfo>(
                async (devInfo) =>
                {
                    this.IsSquawkAvailable = devInfo.IsSquawkAvailable;
                    var (result, additionalItems) = await devInfo.ReadInfo();
                    // IDeviceInfo items are kept only on success, while the BLE items below are
                    // added whatever their result.
                    if (result.IsSuccess)
                    {
                        allItems.AddRange(additionalItems);
                    }
                });

            await this.Plugin.ServiceManager.TryExecuteOnService<IBleDeviceInfo>(
                async (bleDeviceInfo) =>
                {
                    var (_, additionalItems) = await bleDeviceInfo.ReadInfo();
                    allItems.AddRange(additionalItems);
                });

            // Select is lazy, so new row view models are built each time InfoItems is enumerated.
            this.InfoItems = allItems.Select(item => new InfoItemViewModel(item.Name.Value, item.Value));

            await base.Initialize();
        }

        public ImageSource DeviceImage
        {
            get
            {
                return this.deviceImage;
            }

            private set
            {
                this.SetProperty(ref this.deviceImage, value);
            }
        }

        public string DeviceName
        {
            get
            {
                return this.deviceName;
            }

            private set
            {
                this.SetProperty(ref this.deviceName, value);
            }
        }

        public IEnumerable<InfoItemViewModel> InfoItems
        {
            get
            {
                return this.items;
            }

            private set
            {
                this.SetProperty(ref this.items, value);
            }
        }

        /// <summary>
        /// Set only inside the IDeviceInfo callback in Initialize, and stays false unless that
        /// callback runs.
        /// </summary>
        public bool IsSquawkAvailable { get; private set; }

        public ICommand SquawkCommand
        {
            get
            {
                // A new Command is returned on every read. canExecute requires full access mode
                // and no squawk in progress.
                return new Command(
                    () => 
                    {
                        Device.BeginInvokeOnMainThread(
                            async () => 
                            {
                                // Get supplies the service through out and a disposable that the
                                // using block releases after the squawk. With no service, nothing
                                // runs and canSquawk stays true.
                                using (this.Plugin.ServiceManager.Get<IDeviceInfo>(out var devInfo))
                                {
                                    if (devInfo != null)
                                    {
                                        this.canSquawk = false;
                                        this.RaisePropertyChanged(nameof(this.SquawkCommand));
                                        // The callback passed to Squawk shows a 3000 ms success
                                        // notification. A false result shows a 3000 ms warning
                                        // instead.
                                        if (!await devInfo.Squawk(TimeSpan.FromMilliseconds(SquawkTime), async () => await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(Texts.SquawkSuccessNotification.Value, NotificationLevel.Success, 3000)))
                                        {
                                            DependencyService.Resolve<INotificationService>().ShowNotification(Texts.SquawkFailNotification.Value, NotificationLevel.Warning, 3000);
                                        }

                                        // Re-enables the command and notifies bindings so they
                                        // fetch a command that can execute again.
                                        this.canSquawk = true;
                                        this.RaisePropertyChanged(nameof(this.SquawkCommand));
                                    }
                                }
                            });
                    }, 
                    canExecute: () => this.AccessMode.IsFull() && this.canSquawk);
            }
        }

        protected override void OnAccessModeChanged(PluginAccessMode accessMode)
        {
            // An access mode change can flip the AccessMode.IsFull() part of canExecute, so
            // bindings must read the command again.
            this.RaisePropertyChanged(nameof(this.SquawkCommand));
        }
    }
}
