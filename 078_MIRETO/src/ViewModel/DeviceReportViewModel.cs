/*
 * Builds a device report through the reporting service and saves it as an HTML file under a
 * Device_Report folder, named from the connected device's serial number and the current time, then
 * opens the system share sheet for that file. The create command uses the canCreateReport flag to
 * refuse a second run while one is in progress and shows a busy page during generation. The busy
 * page is hidden before the result is checked. The command owns the returned stream and disposes
 * it after saving, or right away when generation fails.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Base.Extensions;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Exceptions;
using HMI.Core.Services;
using HMI.Core.Services.Reporting.ServiceModel;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.DeviceConfiguration;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using MIRETO.Services;
using MIRETO.Services.Connection;
using MIRETO.Utils;
using MIRETO.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MIRETO.ViewModel
{
    class DeviceReportViewModel :BasePageViewModel
    {


        private string descriptionText;
        private string buttonText;
        private bool canCreateReport;
        /// <summary>
        /// The file name is formatted with the serial number as {0} and a time stamp as {1}. The
        /// time stamp is the unpadded day, month and year, then 'T', then unpadded hour, minute and
        /// second; 9h 5m 7s ends the name with "T957.html".
        /// </summary>
        private static readonly string fileExtension = ".html";
        private readonly string fileExportPath;
        private readonly LocalizationService localization;

        public DeviceReportViewModel(LocalizationService localization)
        {
            this.canCreateReport = true;
            // save file as "Device_Report"/"Serial_Time.html"
            this.fileExportPath = "Device_Report" + Path.DirectorySeparatorChar + "{0}_{1}" + fileExtension;

            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            ToolbarConfig.TitleText = localization.Texts.page_report_title.Value;
            this.ReportDescriptionText = localization.Texts.report_description_text.Value;
            this.ReportButtonText = localization.Texts.report_button_text.Value;
        }


        public ICommand CreateReportCommand => new Command(async () =>
        {
            // A tap during a running report returns at once. The flag is set back to true on both
            // the failure return and the success path below.
            if (canCreateReport == false)
                return;

            canCreateReport = false;

            var localizedReportBusyTitle = localization.Texts.report_busy_title.Value;
            // SetTitle returns the busy page instance that is later shown and hidden.
            var busyPage = DependencyService.Resolve<IBusyPageService>().SetTitle(localizedReportBusyTitle);

            Stream ms = null;
            bool snapshotValid = false;
            await busyPage.Show();

            // The handle returned by Get is disposed when the block ends. If no reporting service
            // is available, snapshotValid stays false and the report is treated as failed.
            using (DependencyService.Resolve<IServiceManager>().Get<IReportingService>(out var reportingService))
            {
                if (reportingService != null)
                {
                    // GenerateReport yields a status and a stream together. Only the status
                    // decides whether the stream is saved.
                    var tupleOutput = await reportingService.GenerateReport();
                    OperationResult<ReportStatus> snapshotStatus = tupleOutput.Item1;
                    ms = tupleOutput.Item2;
                    snapshotValid = snapshotStatus.IsSuccess;
                }
            }

            await busyPage.Hide(false);

            if (snapshotValid == false)
            {
                // A stream can come back even with a failed status, so it is disposed here; ms is
                // null when no service was found.
                ms?.Dispose();

                canCreateReport = true;
                return;
            }
            // SaveReportAsync rewinds the stream itself, and the stream stays open until the
            // dispose below.
            await this.SaveReportAsync(ms);

            ms?.Dispose();
            canCreateReport = true;
        });

        private async Task SaveReportAsync(Stream inputStream)
        {
            var fileName = string.Format(fileExportPath, DependencyService.Resolve<IBleService>().ConnectedDevice.SerialNumber, $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}");
            // Rewinding ensures the whole report is written from its first byte, wherever
            // generation left the position.
            inputStream.Position = 0;
            var result = await DependencyService.Resolve<IFileService>().SaveFileAsync(fileName, inputStream);
            var notificationType = DependencyService.Resolve<INotificationService>();
            // The value SaveFileAsync returns is shown after the localized "saved" text.
            notificationType.ShowNotification(localization.Texts.notification_file_saved.Value + " " + result);

            var request = DependencyService.Resolve<IPlatformService>();
            ShareFileRequest r = new ShareFileRequest
            {
                Title = "",
                File = new ShareFile(request.ExportsFolderPath + fileName)
            };

            // Xamarin.Essentials Share opens the platform share UI for the saved file.
            await Share.RequestAsync(r);
        }

        public string ReportDescriptionText
        {
            get => descriptionText;
            set
            {
                descriptionText = value;
                // PropertyChanged is raised on every set, even when the value is unchanged.
                RaisePropertyChanged(nameof(ReportDescriptionText));
            }
        }
        public string ReportButtonText
        {
            get => buttonText;
            set
            {
                buttonText = value;
                RaisePropertyChanged(nameof(ReportButtonText));
            }
        }

    }
}
