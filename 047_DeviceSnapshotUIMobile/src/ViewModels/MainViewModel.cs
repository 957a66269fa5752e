/*
 * Drives the snapshot page: the constructor copies localized texts into bindable properties and
 * the toolbar title, and CreateSnapshotCommand runs CreateSnapshotAsync. That method shows a busy
 * page with a percentage subtitle and a stop button tied to a CancellationTokenSource, asks the
 * resolved IDeviceSnapshotService for a stream, then either passes it to SaveSnapshotAsync or
 * reports failure. SaveSnapshotAsync names the file from the connected device's serial number and
 * the current time, saves it through IFileService, shows a notification and opens the share sheet.
 * Services are resolved from the plugin's IoC container at each use, not kept in fields.
 */
using CommunityToolkit.Mvvm.Input;
using DeviceSnapshot.UI.Mobile.Internationalization;
using DeviceSnapshotService.Contract.ServiceModel;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DeviceSnapshot.UI.Mobile.ViewModels
{
    public class MainViewModel : MobileViewModel<DeviceSnapshotUIMobileTexts>
    {
        private static readonly string fileExtension = ".xlsx";
        /// <summary>
        /// Takes the serial number as {0} and a timestamp as {1}; the extension is appended per
        /// call, so an encrypted result becomes Snapshot_Exports, the separator, then
        /// {0}_{1}.Encrypted.gpg.
        /// </summary>
        private string exportFilePathFormat = "Snapshot_Exports" + Path.DirectorySeparatorChar + "{0}_{1}";

        private readonly DeviceSnapshotUIMobileTexts localization;

        public MainViewModel(MobilePlugin plugin, DeviceSnapshotUIMobileTexts localization)
            : base(plugin, localization)
        {
            // Both async methods read texts from this field later, so a null value is rejected
            // here.
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));

            this.ToolbarConfig.Title = localization.page_snapshot_title.Value;
            this.SnapshotDescriptionTextA = localization.snapshot_description_text_a.Value;
            this.SnapshotDescriptionTextB = localization.snapshot_description_text_b.Value;
            this.SnapshotButtonText = localization.snapshot_button_text.Value;
        }

        private AsyncRelayCommand createSnapshotCommand;
        /// <summary>
        /// Built on the first read, so every binding gets the same command instance.
        /// </summary>
        public ICommand CreateSnapshotCommand =>
            createSnapshotCommand ??= new AsyncRelayCommand(CreateSnapshotAsync);

        private async Task CreateSnapshotAsync()
        {
            // The subtitle starts at 0% and is then overwritten by the progress callback passed to
            // CreateSnapshot.
            IBusyPageService busyPage = this.Plugin.Context.IoCContainer.Resolve<IBusyPageService>()
                       .SetTitle(localization.snapshot_busy_title.Value)
                       .SetSubtitle("0%");

            MemoryStream? ms = null;
            bool snapshotValid = false;
            // These defaults only matter when no result arrives; the save branch is reached only
            // after a successful call has overwritten all three.
            bool isEncrypted = true;
            using (CancellationTokenSource stopSnapshot = new())
            {
                // The guard keeps repeated taps from cancelling and notifying more than once;
                // after a cancel, neither saving nor the failure notice runs, so this info notice
                // is the only feedback.
                await busyPage.SetStopButton(localization.snapshot_cancel_button_text.Value, new Microsoft.Maui.Controls.Command(async () =>
                {
                    if (!stopSnapshot.IsCancellationRequested)
                    {
                        stopSnapshot.Cancel();
                        await this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(localization.snapshot_canceled.Value, NotificationLevel.Info, 3000);
                    }
                })).Show();

                // Get returns a disposable handle and sets snapshotService through out; when that
                // is null, snapshotValid stays false and the failure notification is shown.
                using (this.Plugin.Context.IoCContainer.Resolve<IServiceManager>().Get<IDeviceSnapshotService>(out IDeviceSnapshotService? snapshotService))
                {
                    if (snapshotService != null)
                    {
                        try
                        {
                            (OperationResult result, MemoryStream stream, bool encrypted) res = await snapshotService.CreateSnapshot((progress) => { busyPage.SetSubtitle($"{progress}%"); }, stopSnapshot.Token);
                            snapshotValid = res.result.IsSuccess;
                            ms = res.stream;
                            isEncrypted = res.encrypted;
                        }
                        catch (Exception)
                        {
                            // Any exception, including one caused by cancellation, ends here; the
                            // checks after the busy page closes decide what the user sees.
                            snapshotValid = false; //swallow exception
                        }
                    }
                }

                // Hidden on every path: success, failure and cancellation.
                await busyPage.Hide(false);
                // Cancellation is checked again because the stop button may be pressed after the
                // service has already returned success.
                if (snapshotValid && !stopSnapshot.IsCancellationRequested)
                {
                    // Encrypted results get .Encrypted.gpg instead of .xlsx.
                    string filePathFormat = isEncrypted ? exportFilePathFormat + ".Encrypted.gpg" : exportFilePathFormat + fileExtension;

                    await this.SaveSnapshotAsync(ms, filePathFormat);
                }
                else if (!stopSnapshot.IsCancellationRequested)
                {
                    await this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(localization.snapshot_failed.Value, NotificationLevel.Error, 3000);
                }
            }
            // Disposed only after the save has finished; ms is null when no service was found or
            // the call threw.
            ms?.Dispose();
        }

        private async Task SaveSnapshotAsync(MemoryStream inputStream, string filePathFormat)
        {
            // The timestamp joins day, month, year, the letter T, hour, minute and second as plain
            // integers with no padding or separators.
            string fileName = string.Format(filePathFormat, this.Plugin.Context.IoCContainer.Resolve<IBleService>().ConnectedDevice.SerialNumber,
                $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}");

            // The name returned here, not fileName, is the one shown in the notification.
            string savedFileName = await this.Plugin.Context.IoCContainer.Resolve<IFileService>().SaveFileAsync(fileName, inputStream);

            string notificationText = this.localization.notification_file_saved.Value + " " + savedFileName;

            this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotification(notificationText, NotificationLevel.Info, 3000);

            ShareFileRequest request = new ShareFileRequest();
            request.Title = "";
            // Points at ExportsFolderPath combined with the relative fileName, which includes the
            // Snapshot_Exports folder.
            request.File = new ShareFile(Path.Combine(this.Plugin.Context.IoCContainer.Resolve<IPlatformService>().ExportsFolderPath, fileName));

            await Share.RequestAsync(request);
        }

        private string descriptionTextA;
        /// <summary>
        /// All three text setters raise the change notification even when the value is unchanged;
        /// the constructor sets each of them once.
        /// </summary>
        public string SnapshotDescriptionTextA
        {
            get => descriptionTextA;
            set
            {
                descriptionTextA = value;
                RaisePropertyChanged(nameof(SnapshotDescriptionTextA));
            }
        }

        private string descriptionTextB;
        public string SnapshotDescriptionTextB
        {
            get => descriptionTextB;
            set
            {
                descriptionTextB = value;
                RaisePropertyChanged(nameof(SnapshotDescriptionTextB));
            }
        }

        private string buttonText;
        public string SnapshotButtonText
        {
            get => buttonText;
            set
            {
                buttonText = value;
                RaisePropertyChanged(nameof(SnapshotButtonText));
            }
        }

    }
}
