/*
 * Backs the report creation page, where the user collects image attachments from the camera or the
 * gallery and then generates a report from them. Captured photos are saved through FileManager and
 * announced with a FileCreatedMessage on the default WeakReferenceMessenger. The generated report
 * is saved and announced the same way, so FilesViewModel adds both to its list. Picked photos stay
 * at their original path and are neither copied nor announced. CreateReport gets the reporting
 * service, shows a cancellable busy page with percentage progress, and saves the HTML result. It
 * then opens the report in a ReportWebView, or reports failure or cancellation through the
 * notification service.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Reporting.ServiceModel;
using HMI.Core.Utils;
using DeviceReport.UI.Mobile.Internationalization;
using DeviceReport.UI.Mobile.ViewModels.Items;
using DeviceReport.UI.Mobile.Views;

using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

using LogLibrary;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;

using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Input;

namespace DeviceReport.UI.Mobile.ViewModels
{
    /// <summary>
    /// Defines the view model of creating report.
    /// </summary>
    internal class CreateViewModel : BaseViewModel
    {
        /// <summary>
        /// Checked before each capture or pick. With 4 images one more is allowed; with 5, the user
        /// gets the warning text formatted with this number instead.
        /// </summary>
        private const int MaxImageAttachments = 5;

        private readonly FileManager fileManager;
        private readonly IServiceManager serviceManager;
        private readonly IBusyPageService busyPageService;
        private readonly INotificationService notificationService;
        private readonly ILogger logger;

        #region Fields
        private ICommand capturePhotoCommand;
        private ICommand pickPhotoCommand;
        private ICommand clearImagesCommand;
        private ICommand createReportCommand;
        #endregion

        #region Constructor
        public CreateViewModel(FileManager fileManager, MobilePlugin plugin, DeviceReportUIMobileTexts texts) : base(plugin, texts)
        {
            this.fileManager = fileManager;

            // == IOC container ==
            // Gets the service manager.
            serviceManager = Plugin.Context.IoCContainer.Resolve<IServiceManager>();
            // The services are resolved once from the plugin's container and kept for the view
            // model's lifetime, so Plugin.Context must be set before this constructor runs.
            busyPageService = Plugin.Context.IoCContainer.Resolve<IBusyPageService>();
            notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            logger = Plugin.Context.IoCContainer.Resolve<ILogger>();

            Images = new ObservableCollection<ImageViewModel>();
        }
        #endregion

        #region Properties
        public ObservableCollection<ImageViewModel> Images { get; }

        /// <summary>
        /// Computed from Images, so it raises no change notification of its own. Every place that
        /// adds or clears images calls RaisePropertyChanged for it afterwards.
        /// </summary>
        public bool HasImages => Images.Count > 0;
        #endregion

        #region Commands
        public ICommand CapturePhotoCommand {
            get {
                // Each command is created on first access and cached in its field, so bindings
                // always get the same instance.
                return capturePhotoCommand ?? (capturePhotoCommand = new AsyncRelayCommand(CapturePhoto));
            }
        }

        public ICommand PickPhotoCommand
        {
            get
            {
                return pickPhotoCommand ?? (pickPhotoCommand = new AsyncRelayCommand(PickPhoto));
            }
        }

        public ICommand ClearImagesCommand
        {
            get
            {
                // Only empties the list. Captured copies already saved through FileManager are not
                // removed.
                return clearImagesCommand ?? (clearImagesCommand = new RelayCommand(() =>
                {
                    Images.Clear();
                    RaisePropertyChanged(nameof(HasImages));
                }));
            }
        }

        public ICommand CreateReportCommand {
            get {
                return createReportCommand ?? (createReportCommand = new AsyncRelayCommand(CreateReport));
            }
        }
        #endregion

        private async Task CapturePhoto()
        {
            if (Images.Count >= MaxImageAttachments)
            {
                var notificationText = string.Format(Texts.report_max_image_attachments.Value, MaxImageAttachments);
                await notificationService.ShowNotificationAsync(notificationText, NotificationLevel.Warning);
                return;
            }

            // Camera permission is checked and requested only for capture. PickPhoto below runs
            // without a permission request.
            var permissionState = await PermissionsExtensions.CheckAndRequestPermissionAsync<Permissions.Camera>();

            if (permissionState != PermissionStatus.Granted)
            {
                await notificationService.ShowNotificationAsync(Texts.camera_permission_not_granted.Value, NotificationLevel.Info);
                return;
            }

            try
            {
                // A null result means the camera was closed without a photo, and nothing is added.
                // Exceptions from capture or saving are logged in the catch below and not
                // rethrown.
                var result = await MediaPicker.Default.CapturePhotoAsync();

                if (result is not null)
                {
                    // The photo is copied to a path chosen by FileManager. The read stream is
                    // disposed when the enclosing block ends.
                    var filePath = fileManager.CreateFilePath(result.FileName);
                    using var stream = await result.OpenReadAsync();
					
					await fileManager.SaveFile(stream, filePath);
					// Sent after SaveFile so the file exists when FilesViewModel asks FileManager
					// for it. ImageUri is what is later passed to the report, and ImageSource is
					// what the page shows.
					WeakReferenceMessenger.Default.Send(new FileCreatedMessage(filePath));
					Images.Add(new ImageViewModel { ImageUri = new Uri(filePath), ImageSource = ImageSource.FromFile(filePath) });
					RaisePropertyChanged(nameof(HasImages));
				}
            }
            catch (Exception ex)
            {
                logger.Error("Failed to capture photo!", ex);
            }
        }

		private async Task PickPhoto()
		{
			if (Images.Count >= MaxImageAttachments)
			{
				var notificationText = string.Format(Texts.report_max_image_attachments.Value, MaxImageAttachments);
				await notificationService.ShowNotificationAsync(notificationText, NotificationLevel.Warning);
				return;
			}

            try
            {
                var result = await MediaPicker.Default.PickPhotoAsync();

                if (result is not null)
                {
                    // The picked file is used where it already is. No copy is made and no
                    // FileCreatedMessage is sent, so it does not appear in the files list.
                    string resultFile = result.FullPath;
                    Images.Add(new ImageViewModel { ImageUri = new Uri(resultFile), ImageSource = ImageSource.FromFile(resultFile) });
                    RaisePropertyChanged(nameof(HasImages));
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to pick photo!", ex);
            }
		}

        private async Task CreateReport()
        {
            // Get hands back the service through the out parameter and returns a handle. The
            // handle is disposed in the outermost finally, including on the early return when no
            // reporting service is available.
            var result = serviceManager.Get<IReportingService>(out IReportingService reportingService);
            
            try
            {
                if (reportingService is null)
                {
                    // notifying user
                    await notificationService.ShowNotificationAsync(this.Texts.report_failed.Value, NotificationLevel.Info);
                    return;
                }

                // Owned by this call and disposed in the inner finally. Only the busy page's stop
                // button cancels it, and the guard inside means repeated presses call Cancel only
                // once.
                var reportCts = new CancellationTokenSource();

                try
                {
                    var busyPage = await busyPageService
                        .SetTitle(Texts.report_busy_title.Value)
                        .SetSubtitle("0%")
                        .SetStopButton(Texts.report_cancel_button_text.Value, new Command(() =>
                        {
                            if (!reportCts.IsCancellationRequested)
                            {
                                reportCts.Cancel();
                            }
                        })).Show();

                    // Declared outside the try so the finally can dispose the stream and the
                    // branch below can test path. path stays null on an unsuccessful status, holds
                    // the saved file on success, and is set to empty on an exception.
                    string? path = null;
                    Stream? stream = null;

                    try
                    {            
                        // Only the attachment URIs are passed, in list order; with no images the
                        // array is empty.
                        var avmImageList = Images.Select(ivm => ivm.ImageUri).ToArray();

                        // The progress callback rewrites the busy subtitle, so 42 becomes "42%",
                        // continuing from the "0%" set above.
                        var generateResult = await reportingService.GenerateReport(
                            (int progress) => busyPage.SetSubtitle($"{progress}%"),
                            reportCts.Token,
                            avmImageList
                            );

                        (var status, stream) = generateResult;
                        
                        // Only a successful status is saved and announced. On failure the stream
                        // is still disposed in the finally and path stays null.
                        if (status.IsSuccess)
                        {
                            var filename = fileManager.CreateFileName("html");
                            path = fileManager.CreateFilePath(filename);
                            await fileManager.SaveFile(stream, path);
							WeakReferenceMessenger.Default.Send(new FileCreatedMessage(path));
						}
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Failed to create report!", ex);
                        path = string.Empty;
                    }
                    finally
                    {
                        stream?.Dispose();
                    }

                    // The busy page is hidden before any navigation or notification.
                    await busyPage.Hide();

                    // if status is sucess
                    if (!string.IsNullOrEmpty(path) && !reportCts.IsCancellationRequested)
                    {
                        // Reached only with a saved report and no cancel request. The saved
                        // content is read back and shown in a ReportWebView with a new
                        // MobileViewModel.
                        var content = fileManager.GetContent(path);

                        var mobileViewModel = new MobileViewModel<DeviceReportUIMobileTexts>(Plugin, Texts);
						var reportWebView = new ReportWebView(path, content, mobileViewModel);

                        await Plugin.NavigateToAsync(reportWebView);
                    }
                    else
                    {
                        // the report is canceled
                        if (reportCts.IsCancellationRequested)
                        {
                            // Cancellation takes precedence over the result. If stop was pressed
                            // after the report was saved, this message is shown, and the report,
                            // already stored and announced, is not opened.
                            await notificationService.ShowNotificationAsync(this.Texts.report_canceled.Value, NotificationLevel.Info);
                        }
                        else
                        {
                            await notificationService.ShowNotificationAsync(this.Texts.report_failed.Value, NotificationLevel.Info);
                        }
                    }
                }
                finally
                {
                    // Disposed whether generation succeeded, failed or was cancelled.
                    reportCts.Dispose();
                }
            }
            finally
            {
                result?.Dispose();
            }
        } 
    }
}
