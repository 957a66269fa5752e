/*
 * Backs a page that lists saved verification reports and lets the user search, multi-select,
 * delete, share and open them. Assigning Reports gives every wrapper its select and view commands,
 * and each selection change runs UpdateReportsControls to refresh the count text, the all-selected
 * flag and the delete/share enabled state. Search text is stored lowercased and applied through
 * searchMethod whenever FilteredReports is re-raised. Delete asks for confirmation, deletes
 * through the service, then reloads the whole list through the Reports setter. Share and view both
 * render a summary report to HTML and convert it to PDF before handing the file to the platform.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;
using OpticheckDiagnosisService.Contract.ServiceModel;
using ShareFile = Microsoft.Maui.ApplicationModel.DataTransfer.ShareFile;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using Microsoft.Maui.Controls;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class AllReportsViewModel : MobileViewModel<OpticheckDiagnosisPluginUIMobileTexts>
    {
        private readonly IOpticheckDiagnosisService opticheckService;
        private readonly Func<ReportViewModel, bool> searchMethod;
        private MainViewModel baseViewModel;
        private ToolbarItemViewModel searchToolbarItem;
        private SelectAndShareViewModel reportControlViewModel;
        public IEnumerable<ReportViewModel> reports;

        /// <summary>
        /// Falls back to 0 when Reports is null, so the count text can be built even before a list
        /// exists.
        /// </summary>
        private int CountSelected => Reports?.Count(r => r.IsSelected) ?? 0;
        /// <summary>
        /// True when no report is left unselected, which also holds for an empty list; it drives
        /// the select-all toggle.
        /// </summary>
        private bool AreReportsSelected => !Reports.Where(r => !r.IsSelected).Any();

        /// <summary>
        /// Enables delete and share. With three reports and none selected it is false, so both
        /// commands are disabled.
        /// </summary>
        public bool DeleteShareCanExecute => CountSelected > 0;

        public override bool NeedsWriteAccess => false;

        public AllReportsViewModel(MobilePlugin plugin, OpticheckDiagnosisPluginUIMobileTexts texts, IOpticheckDiagnosisService service, IEnumerable<ReportViewModel> reports, MainViewModel baseModel) : base(plugin, texts)
        {
            this.baseViewModel = baseModel;
            // Goes through the property setter so each wrapper gets its commands. The view command
            // only reads opticheckService when it runs, so assigning the service afterwards still
            // works.
            Reports = reports;
            this.opticheckService = service;

            // A report matches when the search is empty, or when its name or any of the four
            // verification fields contains the lowercased search text. A null field gives null,
            // which is not equal to true, so it never matches. For example, a search for "ab"
            // matches the customer name "LAB Ltd".
            this.searchMethod = r => string.IsNullOrEmpty(searchText)
            || r.Name.ToLower().Contains(searchText)
            || r.Report.VerificationInfo.CustomerName?.ToLower().Contains(searchText) == true
            || r.Report.VerificationInfo.InspectorName?.ToLower().Contains(searchText) == true
            || r.Report.VerificationInfo.DeviceLocation?.ToLower().Contains(searchText) == true
            || r.Report.VerificationInfo.ProcessMedium?.ToLower().Contains(searchText) == true
            ;

            // Must run after Reports is set, because the initial selected-count text reads
            // CountSelected once here.
            SetupReportsControls();
        }

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Back;
            // When the search bar opens or closes, the info bar follows its state and the filter
            // is reset. The field is cleared directly, so only FilteredReports is re-raised and
            // not HasReports.
            this.searchToolbarItem = this.ToolbarConfig.ConfigureSearchToolbarItem(
                HMI.Controls.Mobile.Controls.Toolbar.ToolbarSlot.First, SearchCommand, this.Texts.ToolbarSearchPlaceHolder.Value, state =>
                {
                    this.ToolbarConfig.InfoBar.IsVisible = state;
                    searchText = "";
                    RaisePropertyChanged(nameof(FilteredReports));
                });
            this.ToolbarConfig.InfoBar.CommandText = this.Texts.ShowAll.Value;
            // The info bar's show-all action clears the filter without closing the search bar.
            this.ToolbarConfig.InfoBar.Command = new Microsoft.Maui.Controls.Command(() =>
            {
                searchText = "";
                RaisePropertyChanged(nameof(FilteredReports));
            }
            );
        }

        private void SetupReportsControls()
        {
            // The count text set here is only a starting value. UpdateReportsControls keeps it
            // current afterwards.
            this.ReportControlViewModel = new SelectAndShareViewModel()
            {
                SelectAllText = this.Texts.SelectAllText.Value,
                SelectedCountText = CountSelected + " " + this.Texts.SelectedKeyText.Value,

                SelectAllCommand = new Microsoft.Maui.Controls.Command(() =>
                {
                    // Toggles between the two states. If all reports are selected, it clears them
                    // all; otherwise it selects every one. For example, with 2 of 3 selected, all
                    // 3 become selected.
                    if (AreReportsSelected)
                    {
                        foreach (ReportViewModel report in Reports)
                        {
                            report.IsSelected = false;
                        }
                    }
                    else
                    {
                        foreach (ReportViewModel report in Reports)
                        {
                            report.IsSelected = true;
                        }
                    }

                    UpdateReportsControls();
                }),

                DeleteCommand = new Microsoft.Maui.Controls.Command(
                async () =>
                {
                    // Nothing is deleted unless the popup returns Yes.
                    var result = await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
                    {
                        DialogTitle = this.Texts.PopupDeleteTitle.Value,
                        DialogDescription = this.Texts.PopupDeleteDescription.Value,
                        PositiveButtonText = this.Texts.PopupDeletePositiveBtn.Value,
                        CancelButtonText = this.Texts.PopupDeleteNegativeBtn.Value
                    });

                    if (result == HMI.Controls.Mobile.Services.PopupResult.Yes)
                    {
                        // Takes the selected models as an array before Reports is replaced below.
                        var deleteReports = Reports.Where(r => r.IsSelected).Select(w => w.Report).ToArray();

                        await opticheckService.DeleteVerificationReports(deleteReports);

                        // Reloads the list from the service rather than removing items locally.
                        // The setter then rebuilds the wrappers and rewires their commands.
                        var reports = await opticheckService.GetSavedVerificationReports();
                        Reports = reports.Select(r => new ReportViewModel(r, this.Texts)).ToList();

                        DependencyService.Resolve<INotificationService>().ShowNotification(this.Texts.DeleteSuccessKey.Value, HMI.Controls.Mobile.Services.NotificationLevel.Success, 3000);
                        // Runs after the reload so the count, the all-selected flag and the
                        // can-execute states reflect the new list.
                        UpdateReportsControls();
                        RaisePropertyChanged(nameof(FilteredReports));
                        RaisePropertyChanged(nameof(HasReports));
                    }
                }, () => DeleteShareCanExecute),
                
                ShareCommand = new Microsoft.Maui.Controls.Command(async () =>
                {
                    // For each selected report, a summary is rendered to HTML and converted to PDF
                    // at the path the service provides. Only conversions that report Completed are
                    // added to the share list, and failures are skipped without notice.
                    var selectedReports = Reports.Where(r => r.IsSelected).ToList();
                    List<string> filePaths = new List<string>();
                    foreach(ReportViewModel wrapper in selectedReports)
                    {
                        string html = await opticheckService.GenerateHtmlReport(wrapper.Report, ReportType.Summary);
                        string pdfFilePath = opticheckService.CreateReportFilePath(wrapper.Report, ReportType.Summary, ReportFormat.Pdf);

                        var result = await DependencyService.Resolve<HMI.Controls.Mobile.Services.IPDFConverterService>().ConvertHTMLtoPDF(html, pdfFilePath);
                        if(result == HMI.Controls.Mobile.Services.PDFConverterResult.Completed)
                        {
                            filePaths.Add(pdfFilePath);
                        }
                    }

                    // If no PDF was produced, the share sheet is not opened.
                    if (filePaths.Count == 0)
                    {
                        return;
                    }

                    ShareMultipleFilesRequest request = new ShareMultipleFilesRequest()
                    {
                        Title = "",
                        Files = filePaths.Select(item => new ShareFile(item)).ToList()
                    };

                    await Share.RequestAsync(request);
                }, () => DeleteShareCanExecute)

            };
        }

        /// <summary>
        /// Does nothing for an empty list, so the controls keep their last values after every
        /// report is deleted.
        /// </summary>
        private void UpdateReportsControls()
        {
            if (Reports.Any())
            {
                this.reportControlViewModel.SelectedCountText = CountSelected + " " + this.Texts.SelectedKeyText.Value;
                // Makes the commands re-check DeleteShareCanExecute against the current selection.
                this.reportControlViewModel.DeleteCommand.ChangeCanExecute();
                this.reportControlViewModel.ShareCommand.ChangeCanExecute();
                // For example, 3 of 3 selected gives true; 2 of 3 gives false.
                this.reportControlViewModel.AllSelected = CountSelected == Reports.Count();
            }
        }

        public SelectAndShareViewModel ReportControlViewModel
        {
            get => reportControlViewModel;
            set => SetProperty(ref reportControlViewModel, value);
        }

        public IEnumerable<ReportViewModel> Reports
        {
            get => reports; set
            {
                // Every assignment creates fresh command closures for each wrapper. Each closure
                // captures its own report r.
                SetProperty(ref reports, value);

                foreach (var r in reports)
                {
                    r.SelectedCommand = new Microsoft.Maui.Controls.Command(() =>
                    {
                        UpdateReportsControls();
                    }
                        );

                    r.ViewCommand = new Microsoft.Maui.Controls.Command(
                        async () =>
                        {
                            // Viewing produces the same summary PDF as sharing, and the file is
                            // opened only if the conversion completed.
                            string html = await opticheckService.GenerateHtmlReport(r.Report, ReportType.Summary);
                            string pdfFilePath = opticheckService.CreateReportFilePath(r.Report, ReportType.Summary, ReportFormat.Pdf);

                            var result = await DependencyService.Resolve<IPDFConverterService>().ConvertHTMLtoPDF(html, pdfFilePath);
                            if (result == PDFConverterResult.Completed)
                            {
                                await DependencyService.Resolve<IPlatformService>().OpenFile(new Microsoft.Maui.ApplicationModel.OpenFileRequest()
                                {
                                    File = new Microsoft.Maui.Storage.ReadOnlyFile(pdfFilePath)
                                });
                            }
                        }
                        );
                }

                // Search is enabled only when reports exist, so its can-execute state is
                // re-checked after each new list.
                SearchCommand.NotifyCanExecuteChanged();
            }
        }
        /// <summary>
        /// Filters again and builds a new list on every read. It is null when reports is null.
        /// </summary>
        public IEnumerable<ReportViewModel> FilteredReports => reports?.Where(this.searchMethod).ToList();

        /// <summary>
        /// Follows the filtered list, so a search with no matches makes it false even when reports
        /// exist.
        /// </summary>
        public bool HasReports => FilteredReports.Any();

        /// <summary>
        /// Lets callers push the current filtered list and empty state to the view again.
        /// </summary>
        public void Refresh()
        {
            RaisePropertyChanged(nameof(FilteredReports));
            RaisePropertyChanged(nameof(HasReports));
        }

        private bool CanExecuteSearch => Reports.Count() > 0;

        AsyncRelayCommand<object> searchCommand;
        /// <summary>
        /// Created on first access and then reused. The Reports setter reaches it even during
        /// construction.
        /// </summary>
        private AsyncRelayCommand<object> SearchCommand
        {
            get
            {
                if(searchCommand == null)
                {
                    this.searchCommand = new AsyncRelayCommand<object>(newText =>
                    {
                        // Lowercased so the lowercase comparisons in searchMethod match.
                        this.searchText = newText.ToString().ToLower();
                        RaisePropertyChanged(nameof(FilteredReports));

                        // update infobar text
                        this.ToolbarConfig.InfoBar.Text = string.Format(this.Texts.ShowingXItemsFormat.Value, FilteredReports.Count());

                        return Task.CompletedTask;
                    }, _ => CanExecuteSearch);
                }
                return this.searchCommand;
            }
        }

        private string searchText = "";
        public string SearchText
        {
            get => searchText; set
            {
                // Stored lowercased for the same reason, and both dependent properties are
                // re-raised.
                SetProperty(ref searchText, value.ToLower());
                RaisePropertyChanged(nameof(FilteredReports));
                RaisePropertyChanged(nameof(HasReports));
            }
        }
    }
}
