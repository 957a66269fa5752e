/*
 * Drives the snapshot page: the constructor fills the toolbar title and three bound strings from
 * the localized texts, and the command runs one snapshot at a time. A run shows a busy page with a
 * stop button tied to a cancellation token, then asks the resolved snapshot service for a stream
 * while sending its progress subtitles to that page. A successful stream is written to an export
 * file, announced in a notification and offered to the share sheet. The stream is then disposed
 * and the command enabled again.
 */
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Views;
using System.Windows.Input;
using DeviceSnapshot.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using System;
using System.IO;
using HMI.Core.Services;
using DeviceSnapshotService.Contract.ServiceModel;
using HMI.Core.Utils;
using Xamarin.Essentials;

namespace DeviceSnapshot.UI.Xamarin.ViewModels
{
    public class MainViewModel : MobileViewModel<DeviceSnapshotUIXamarinTexts>
    {
        static readonly string fileExtension = ".xlsx";
        /// <summary>
        /// Relative path where {0} takes the device serial number and {1} a timestamp, built with
        /// the platform separator; the same name is later joined to the exports folder for sharing.
        /// </summary>
        readonly string fileExportPath = "Snapshot_Exports" + Path.DirectorySeparatorChar + "{0}_{1}.Encrypted" + fileExtension + ".gpg";
        /// <summary>
        /// The command reads and clears this guard, and only the command's finally block sets it
        /// back to true.
        /// </summary>
        private bool canCreateSnapshot = true;

        readonly DeviceSnapshotUIXamarinTexts localization;
       
        public MainViewModel(MobilePlugin plugin, DeviceSnapshotUIXamarinTexts localization)
          : base(plugin, localization)
        {
            // Checked before the lines below, so a missing table fails here rather than as a
            // NullReferenceException on page_snapshot_title.
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));

            ToolbarConfig.Title = localization.page_snapshot_title.Value;

            SnapshotDescriptionTextA = localization.snapshot_description_text_a.Value;
            SnapshotDescriptionTextB = localization.snapshot_description_text_b.Value;
            SnapshotButtonText = localization.snapshot_button_text.Value;
        }


        public ICommand CreateSnapshotCommand
        {
            get
            {
                // The getter builds a new Command on every read, so the flag field, not the
                // Command instance, carries the guard across executions.
                return new Command(async () => {

                    // We want to prohibit creating more than one
                    // snapshot at the same time
                    if (!canCreateSnapshot) {
                        return;
                    }

                    // If we can create snapshot now, prohibit creating more than one
                    // snapshot while we're creating this one
                    canCreateSnapshot = false;

                    var busyPage = DependencyService.Resolve<IBusyPageService>().SetTitle(localization.snapshot_busy_title.Value);

                    // Note that ms is being disposed when exiting parent method
                    MemoryStream ms = null;
                    bool snapshotValid = false;

                    using (var stopSnapshot = new System.Threading.CancellationTokenSource()) {
                        await busyPage
                        .SetStopButton(localization.snapshot_cancel_button_text.Value, new Command(async () => {
                            // Taps after the first do nothing, so the cancel notification appears
                            // at most once per run.
                            if (!stopSnapshot.IsCancellationRequested) {
                                // We don't want to call Cancel more than once
                                stopSnapshot.Cancel();
                                await DependencyService.Resolve<INotificationService>()
                                       .ShowNotificationAsync(localization.snapshot_canceled.Value,
                                                              NotificationLevel.Information, 3000);
                            }
                        }))
                        .Show();

                        // The using disposes whatever Get returns once the call ends. If no
                        // service comes back, snapshotValid stays false and nothing is saved.
                        using (DependencyService.Resolve<IServiceManager>().Get<IDeviceSnapshotService>(out var snapshotService)) {
                            if (snapshotService != null) {
                                var token = stopSnapshot.Token;

                                try {
                                    (OperationResult res, MemoryStream msOut, bool isCanceled) =
                                    await snapshotService.CreateSnapshot(subTitle => busyPage.SetSubtitle(subTitle), token);
                                    snapshotValid = res.IsSuccess;
                                    ms = msOut;
                                } catch (System.Threading.Tasks.TaskCanceledException) {
                                    snapshotValid = false;
                                }
                            }
                        }
                    }

                    // Runs after the token source is disposed and before saving, so the busy page
                    // is gone before the share sheet opens.
                    await busyPage.Hide();

                    try {
                        if (snapshotValid) {
                            await SaveSnapshotAsync(ms);
                        }
                    } finally {
                        // This runs whether or not the save happened, and also when SaveSnapshotAsync
                        // throws.
                        ms?.Dispose();

                        // Let the user to create new snapshot
                        canCreateSnapshot = true;
                    }
                });
            }
        }

        private async System.Threading.Tasks.Task SaveSnapshotAsync(MemoryStream inputStream)
        {
            // Timestamp fields are joined without zero padding, so hour 9, minute 7 and second 3
            // give "973" after the T.
            var fileName = string.Format(fileExportPath,
                                         DependencyService.Resolve<IBleService>().ConnectedDevice.SerialNumber,
                                         $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}");

            // The notification shows the returned value after the localized prefix, separated by
            // one space.
            var res = await DependencyService.Resolve<IFileService>().SaveFileAsync(fileName, inputStream);

            var message = localization.notification_file_saved.Value + " " + res;
            DependencyService.Resolve<INotificationService>().ShowNotification(message, NotificationLevel.Information, 3000);

            ShareFileRequest request = new ShareFileRequest {
                Title = string.Empty,
                File = new ShareFile(Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, fileName))
            };

            await Share.RequestAsync(request);
        }

        string descriptionTextA;
        public string SnapshotDescriptionTextA
        {
            get
            {
                return descriptionTextA;
            }
            set
            {
                // All three setters raise PropertyChanged on every assignment, even when the value
                // is unchanged.
                descriptionTextA = value;
                RaisePropertyChanged(nameof(SnapshotDescriptionTextA));
            }
        }

        string descriptionTextB;
        public string SnapshotDescriptionTextB
        {
            get
            {
                return descriptionTextB;
            }
            set
            {
                descriptionTextB = value;
                RaisePropertyChanged(nameof(SnapshotDescriptionTextB));
            }
        }

        string buttonText;
        public string SnapshotButtonText
        {
            get
            {
                return buttonText;
            }
            set
            {
                buttonText = value;
                RaisePropertyChanged(nameof(SnapshotButtonText));
            }
        }
    }
}
