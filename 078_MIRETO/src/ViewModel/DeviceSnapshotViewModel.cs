/*
 * Creates an encrypted device snapshot through the snapshot service and saves it as a .xlsx.gpg
 * file under a Snapshot_Exports folder, named from the connected device's serial number and the
 * current time, then offers the file for sharing. The create command uses the canCreateSnapshot
 * flag to refuse overlapping runs. While it runs, the busy page shows progress subtitles from the
 * service and a stop button that cancels through a shared token. A cancelled, failed or
 * unavailable snapshot is not saved. The command disposes whatever stream it received in every
 * case that reaches the end.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Base.Extensions;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Exceptions;
using HMI.Core.Services;
using HMI.Core.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using DeviceSnapshotService.Contract.ServiceModel;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using MIRETO.Services;
using MIRETO.ViewModels.Base;
using HMI.Runtime.DeviceModel.DeviceConfiguration;

namespace MIRETO.ViewModel
{
    class DeviceSnapshotViewModel : BasePageViewModel
    {
        private string descriptionTextA;
        private string descriptionTextB;
        private string buttonText;
        private bool canCreateSnapshot;
        private static readonly string fileExtension = ".xlsx";
        private readonly string fileExportPath;
        private readonly LocalizationService localization;

        public DeviceSnapshotViewModel(LocalizationService localization)
        {
            this.canCreateSnapshot = true;
            // save as "Snapshot_Exports/"Serial_Time.Encrypted.xlsx.gpg"
            this.fileExportPath = "Snapshot_Exports" + Path.DirectorySeparatorChar + "{0}_{1}.Encrypted" + fileExtension + ".gpg";

            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            ToolbarConfig.TitleText = localization.Texts.page_snapshot_title.Value;
            this.SnapshotDescriptionTextA = localization.Texts.snapshot_description_text_a.Value;
            this.SnapshotDescriptionTextB = localization.Texts.snapshot_description_text_b.Value;
            this.SnapshotButtonText = localization.Texts.snapshot_button_text.Value;
        }

        public ICommand CreateSnapshotCommand => new Command(async () =>
        {
            // A tap while a snapshot is running is ignored. The flag is restored after saving or
            // skipping.
            if (canCreateSnapshot == false)
                return;

            canCreateSnapshot = false;
            var localizedSnapshotBusyTitle = localization.Texts.snapshot_busy_title.Value;

            var busyPage = DependencyService.Resolve<IBusyPageService>().SetTitle(localizedSnapshotBusyTitle);

            MemoryStream ms = null;
            bool snapshotValid = false;

            // The token source lives until the snapshot call has returned; it is disposed before
            // the busy page is hidden.
            using (var stopSnapshot = new CancellationTokenSource())
            {
                var localizedCancelSnapshotButtonText = this.localization.Texts.snapshot_cancel_button_text.Value;

                // The stop command checks IsCancellationRequested, so repeated taps cancel once
                // and show the "canceled" notification once. Show is awaited on the page returned
                // by SetStopButton.
                await busyPage.SetStopButton(localizedCancelSnapshotButtonText, new Command(async () =>
                {
                    if (stopSnapshot.IsCancellationRequested == false)
                    {
                        stopSnapshot.Cancel();
                        var notificationService = DependencyService.Resolve<INotificationService>();
                        await notificationService.ShowNotificationAsync(localization.Texts.snapshot_canceled.Value);
                    }
                })).Show();

                using (DependencyService.Resolve<IServiceManager>().Get<IDeviceSnapshotService>(out var deviceSnapshotService))
                {
                    if (deviceSnapshotService != null)
                    {
                        try
                        {
                            // The callback forwards each progress text from the service into the
                            // busy page subtitle. The token lets the stop button end the
                            // operation.
                            var (status, snapshot) = await deviceSnapshotService.CreateSnapshot(subTitle => busyPage.SetSubtitle(subTitle), stopSnapshot.Token);
                            snapshotValid = status.IsSuccess;
                            ms = snapshot;
                        }
                        catch (TaskCanceledException)
                        {
                            snapshotValid = false;
                        }
                    }
                }
            }

            await busyPage.Hide(false);

            // Only a successful status leads to saving. A failed status with a stream still
            // reaches the dispose below.
            if (snapshotValid)
            {
                await this.SaveSnapshotAsync(ms);
            }

            ms?.Dispose();
            canCreateSnapshot = true;
        });

        private async Task SaveSnapshotAsync(MemoryStream inputStream)
        {
            var fileName = string.Format(fileExportPath, DependencyService.Resolve<IBleService>().ConnectedDevice.SerialNumber, $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}");
            // The stream is rewound so that the whole snapshot is written from the start.
            inputStream.Position = 0;
            var result = await DependencyService.Resolve<IFileService>().SaveFileAsync(fileName, inputStream);

            var notificationText = localization.Texts.notification_file_saved.Value + " " + result;
            DependencyService.Resolve<INotificationService>().ShowNotification(notificationText);

            var request = DependencyService.Resolve<IPlatformService>();
            ShareFileRequest r = new ShareFileRequest
            {
                Title = "",
                File = new ShareFile(Path.Combine(request.ExportsFolderPath, fileName))
            };

            await Share.RequestAsync(r);
        }

        /// <summary>
        /// Each of the three text properties raises PropertyChanged under its own name on every
        /// set.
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

        public string SnapshotDescriptionTextB
        {
            get => descriptionTextB;
            set
            {
                descriptionTextB = value;
                RaisePropertyChanged(nameof(SnapshotDescriptionTextB));
            }
        }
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
