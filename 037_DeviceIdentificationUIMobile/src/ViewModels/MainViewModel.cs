/*
 * Backs the device identification page. Initialize fills the device name and image from the
 * session, then asks the device identification service for squawk support and info items. It maps
 * those items into InfoItemViewModels and shows the footer only when there are none. SquawkCommand
 * builds a new command on every read. Its canExecute combines full access mode with the canSquawk
 * flag, so raising a change for SquawkCommand is how the enabled state is refreshed.
 */
using DeviceIdentification.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DeviceIdentification.UI.Mobile.ViewModels
{
    public class MainViewModel(MobilePlugin plugin, DeviceIdentificationUIMobileTexts texts) : MobileViewModel<DeviceIdentificationUIMobileTexts>(plugin, texts)
    {
        private const double SquawkTime = 3000d;

        private ImageSource deviceImage;
        private string deviceName;
        private IEnumerable<InfoItemViewModel> items = [];
        private bool canSquawk = true;
        private bool isFooterVisible;

        public override async Task Initialize()
        {
            // Without session device info, DeviceName and DeviceImage stay null.
            if (Plugin.SessionService.SessionDeviceInfo is { } deviceInfo)
            {
                DeviceName = deviceInfo.Name;
                // The factory re-reads SessionDeviceInfo when invoked, instead of using the
                // captured deviceInfo.
                DeviceImage = ImageSource.FromStream(() => Plugin.SessionService.SessionDeviceInfo.Image);
            }

            // Collected locally, so an unavailable service or a failed read leaves the list empty.
            var infoItems = new List<InfoItem>();
            await Plugin.ServiceManager.TryExecuteOnService<IDeviceIdentificationService>(async devInfo =>
            {
                // This auto-property raises no change notification, so it is only set here during
                // initialization.
                IsSquawkAvailable = devInfo.IsSquawkAvailable;
                (var result, var items) = await devInfo.ReadInfo();
                if (result.IsSuccess)
                {
                    infoItems.AddRange(items);
                }
            });

            // The query is deferred, so each enumeration, including Any below, creates new
            // InfoItemViewModel instances.
            InfoItems = from item in infoItems
                        select new InfoItemViewModel(item.Name.Value, item.Value);
            // Zero items read means the footer is shown; three items means it is hidden.
            IsFooterVisibile = !InfoItems.Any();

            await base.Initialize();
        }

        public ImageSource DeviceImage
        {
            get => deviceImage;
            private set => SetProperty(ref deviceImage, value, nameof(DeviceImage));
        }

        public string DeviceName
        {
            get => deviceName;
            private set => SetProperty(ref deviceName, value, nameof(DeviceName));
        }

        public IEnumerable<InfoItemViewModel> InfoItems
        {
            get => items;
            private set => SetProperty(ref items, value, nameof(InfoItems));
        }

        public bool IsSquawkAvailable { get; private set; }

        /// <summary>
        /// A fresh Command per read lets bindings that re-fetch after RaisePropertyChanged see an
        /// updated CanExecute.
        /// </summary>
        public ICommand SquawkCommand
            => new Command(() =>
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    // If no service is obtained, nothing runs and canSquawk is left unchanged.
                    using (Plugin.ServiceManager.Get<IDeviceIdentificationService>(out var service))
                    {
                        if (service is not null)
                        {
                            // Disabled before awaiting, so the command cannot start a second
                            // squawk while one is running.
                            canSquawk = false;
                            RaisePropertyChanged(nameof(SquawkCommand));

                            // Requests a 3000 ms squawk. Success is reported through the callback,
                            // and a false result shows the failure notification instead.
                            if (!await service.Squawk(
                                TimeSpan.FromMilliseconds(SquawkTime),
                                async () =>
                                    await DependencyService
                                        .Resolve<INotificationService>()
                                        .ShowNotificationAsync(
                                            Texts.SquawkSuccessNotification.Value,
                                            NotificationLevel.Success,
                                            3000)))
                            {
                                DependencyService
                                    .Resolve<INotificationService>()
                                    .ShowNotification(
                                        Texts.SquawkFailNotification.Value,
                                        NotificationLevel.Error,
                                        3000);
                            }

                            // Re-enabled after Squawk returns, whether it succeeded or not.
                            canSquawk = true;
                            RaisePropertyChanged(nameof(SquawkCommand));
                        }
                    }
                }),
            () => AccessMode.IsFull() && canSquawk);

        public bool IsFooterVisibile
        {
            get => isFooterVisible;
            set => SetProperty(ref isFooterVisible, value, nameof(IsFooterVisibile));
        }

        /// <summary>
        /// An access mode change can flip canExecute, so bindings are told to re-read the command.
        /// </summary>
        protected override void OnAccessModeChanged(PluginAccessMode accessMode) => RaisePropertyChanged(nameof(SquawkCommand));
    }
}
