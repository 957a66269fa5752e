/*
 * Generates a device report through the reporting service, saves it as an HTML file and then opens
 * the platform share dialog for it. CreateReportCommand runs CreateReport, which shows a busy page
 * while the report is produced and hides it whether or not generation succeeds. Only a successful
 * result goes on to SaveReportAsync, which names the file after the connected device's serial
 * number and the current time, saves it, shows a notification and shares it. The two text
 * properties are filled once from the localized texts in the constructor.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.MenuItems;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Reporting.ServiceModel;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using HMI.Runtime.Xamarin.Services.Preferences;
using DeviceReport.UI.Xamarin.Internationalization;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace DeviceReport.UI.Xamarin.ViewModels
{
    public class MainViewModel : MobileViewModel<DeviceReportUIXamarinTexts>
    {
        #region other types and constants

        private static readonly string fileExtension = ".html";
        /// <summary>
        /// Formatting this gives Device_Report, a directory separator, then
        /// {serial}_{timestamp}.html.
        /// </summary>
        private readonly string fileExportPath = $"Device_Report{Path.DirectorySeparatorChar}" + "{0}_{1}" + fileExtension;

        #endregion

        #region Constructor

        public MainViewModel(MobilePlugin plugin, DeviceReportUIXamarinTexts texts)
            : base(plugin, texts)
        {
            this.ReportDescriptionText = texts.report_description_text.Value;
            this.ReportButtonText = texts.report_button_text.Value;
        }

        #endregion

        #region public properties

        private AsyncCommand createReportCommand;

        public System.Windows.Input.ICommand CreateReportCommand
        {
            get
            {
                // The command is created lazily on first read and reused afterwards.
                if (createReportCommand == null)
                    createReportCommand = new AsyncCommand(CreateReport);
                return createReportCommand;
            }
        }

        private async Task CreateReport()
        {
            var busyPage = this.Plugin.Context.IoCContainer.Resolve<IBusyPageService>().SetTitle(Texts.report_busy_title.Value);
            Stream ms = null;
            bool snapshotValid = false;
            await busyPage.Show();
            try
            {
                IReportingService reportingService;
                // The using block disposes the value returned by Get once generation finishes, so
                // the service reference is only used inside it.
                using (this.Plugin.Context.IoCContainer.Resolve<IServiceManager>().Get<IReportingService>(out reportingService))
                {
                    if (reportingService != null)
                    {
                        // The stream is kept after the using block ends and is disposed by this
                        // method on every path that reaches the checks below.
                        var (result, stream) = await reportingService.GenerateReport();
                        snapshotValid = result.IsSuccess;
                        ms = stream;
                    }
                }
            }
            finally
            {
                // Hiding in finally keeps the busy page from staying visible if generation throws.
                await busyPage.Hide();
            }
            // A missing reporting service leaves snapshotValid false, so nothing is saved and any
            // stream is disposed.
            if (!snapshotValid)
            {
                ms?.Dispose();
                return;
            }
            await SaveReportAsync(ms);
            ms?.Dispose();
        }

        /// <summary>
        /// Day, month, year, hour, minute and second are concatenated with no padding or
        /// separators, with a T before the hour.
        /// </summary>
        private async Task SaveReportAsync(Stream inputStream)
        {
            // Create unique filename for snapshot
            var fileName = string.Format(fileExportPath,
                this.Plugin.Context.IoCContainer.Resolve<IBleService>().ConnectedDevice.SerialNumber,
                $"{DateTime.Now.Day}" +
                $"{DateTime.Now.Month}" +
                $"{DateTime.Now.Year}" +
                $"T{DateTime.Now.Hour}" +
                $"{DateTime.Now.Minute}" +
                $"{DateTime.Now.Second}");
            // Save snapshot to local folder with name.
            var filePath = await this.Plugin.Context.IoCContainer.Resolve<IFileService>().SaveFileAsync(fileName, inputStream);

            // Show Info notification
            this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotification(this.Texts.notification_file_saved.Value + " " + filePath, NotificationLevel.Info, 3000);
            // The share path is the exports folder path joined directly to the relative file name
            // used for saving.
            var sf = new ShareFile(this.Plugin.Context.IoCContainer.Resolve<IPlatformService>().ExportsFolderPath + fileName);
            var request = new ShareFileRequest
            {
                Title = "",
                File = sf
            };
            await Share.RequestAsync(request);
        }

        private string descriptionText;
        public string ReportDescriptionText
        {
            get { return descriptionText; }
            // RaisePropertyChanged is called on every set, so bound views refresh even when the
            // value is unchanged.
            set { descriptionText = value; RaisePropertyChanged(); }
        }           
        
        private string buttonText;
        public string ReportButtonText
        {
            get { return buttonText; }
            set { buttonText = value; RaisePropertyChanged(); }
        }
        #endregion
    }
}
