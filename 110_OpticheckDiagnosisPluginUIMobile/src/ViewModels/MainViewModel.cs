/*
 * Drives a mobile verification screen. The user picks a test level and the diagnosis service
 * builds a test runner for it. The form data in ConfigData is validated, the verification runs
 * while progress streams into ResultItems, and the result is saved, rendered to a report and
 * opened. Initialize must run first: it fills device and application fields, builds Levels,
 * selects the first one, creates the runner and preloads common fields from the first saved
 * report. The verificationIsInProgress flag, switched only through SetVerificationFlags, gates the
 * start command, back navigation and CanRunVerification. Entry-tap commands offer distinct values
 * from saved reports in a modal input, and the class passes itself to CreateTestRunner as the
 * IUserInteraction behind the message-box methods at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Indicators.ViewModels;
using HMI.Controls.Mobile.Controls.Modal.ViewModels;
using HMI.Controls.Mobile.Controls.Modal.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;
using OpticheckDiagnosisPlugin.UI.Mobile.Views;
using OpticheckDiagnosisService.Contract.ServiceModel;
using Plugin.FluentValidationRules;
using TextResources;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    /// <summary>
    /// Implements IUserInteraction so that InitTestRunner can hand this instance to
    /// CreateTestRunner; the dialogs behind the public message-box methods at the end are therefore
    /// this view model's popups.
    /// </summary>
    public class MainViewModel : MobileViewModel<OpticheckDiagnosisPluginUIMobileTexts>, IUserInteraction
    {
        /// <summary>
        /// The single service used for device identity, levels, runners, saved reports and report
        /// rendering; each command queries it afresh rather than caching its results.
        /// </summary>
        private readonly IOpticheckDiagnosisService service;
        /// <summary>
        /// Replaced by each successful InitTestRunner; a failed creation leaves the previous runner
        /// in place, and RunVerification reads whichever runner and DeviceParams are current when
        /// it starts.
        /// </summary>
        private ITestRunner testRunner;
        /// <summary>
        /// True only between the two SetVerificationFlags calls in StartCommand; while true it
        /// makes CanRunVerification false and makes PreviewBackPress swallow the back press.
        /// </summary>
        private bool verificationIsInProgress;
        private TestSelectionViewModel testSelection;
        private bool isVerificationAvailable;
        private string verificationRunningLabel;
        private int selectedViewIndex;

        /// <summary>
        /// Resource names handed to AnimationController: the start animation plays during the run,
        /// and StopProgressAnimation picks one of the two end animations from the outcome.
        /// </summary>
        private const string StartAnimation = "verification_animation.json";
        private const string StopAnimationSuccess = "verification_end_success.json";
        private const string StopAnimationFailure = "verification_end_error.json";

        /// <summary>
        /// Commands are built lazily in their getters and then reused. startCommand,
        /// openReportCommand and shareReportCommand are typed Command, not ICommand, because
        /// SetVerificationFlags calls ChangeCanExecute on them.
        /// </summary>
        private Command startCommand;
        private ICommand checkedChangedCommand;
        private ICommand level0TappedCommand;
        private ICommand level1TappedCommand;
        private Command openReportCommand;
        private Command shareReportCommand;
        private ICommand fillReportsCommand;
        private ICommand nameCommand;
        private ICommand addressCommand;
        private ICommand phoneCommand;
        private ICommand emailCommand;
        private ICommand inspectorCommand;
        private ICommand locationCommand;
        private ICommand verificationReasonCommand;
        private ICommand temperatureUnitCommand;
        private ICommand pressureUnitCommand;
        private ICommand densityUnitCommand;
        private ICommand inletUnitCommand;
        private ICommand outletUnitCommand;
        private ICommand processMediumCommand;

        /// <summary>
        /// Guards SelectValue so a second tap cannot open another input modal while one is showing;
        /// it is reset only after the modal closes.
        /// </summary>
        private bool suggestionsPopupActive = false;

        public AnimationViewModel AnimationController { get; } = new AnimationViewModel();

        public MainViewModel(MobilePlugin plugin, OpticheckDiagnosisPluginUIMobileTexts texts, IOpticheckDiagnosisService service)
            : base(plugin, texts)
        {
            this.service = service;
            ConfigData = new OpticheckConfigData();
            // Runs validation once on the freshly created data, before the three tab view models
            // exist.
            ConfigData.Validate(this.ConfigData.Data);

            // All three tabs are built with a reference to this view model, so they reach its
            // ConfigData, commands and state through it.
            this.StartTabViewModel = new StartTabViewModel(this);
            this.ConfigurationTabViewModel = new ConfigurationTabViewModel(this);
            this.TestRunTabViewModel = new TestRunTabViewModel(this);
        }

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Home;
            // The options slot opens the reports menu; AsyncRelayCommand awaits
            // ShowReportsMenuPopup, so the toolbar command stays busy until the menu and any
            // navigation finish.
            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Options, new AsyncRelayCommand(async () => { await ShowReportsMenuPopup(); }), iconSize: ToolbarItemIconSize.Standard);
            base.SetupToolbar();
        }

        public override async Task Initialize()
        {
            // Only Item2 of the returned tuple, the device identity, is used; the call runs
            // without cancellation.
            IDeviceIdentity identity = (await this.service.IdentifyDeviceAsync(CancellationToken.None)).Item2;
            ConfigData.Data.ProductFamily = identity.ProductFamily;
            ConfigData.Data.ApplicationType = Plugin.Context.Environment.ProductName;
            ConfigData.Data.ApplicationVersion = Plugin.Context.Environment.ProductVersion;

            // Every supported level becomes a LevelViewModel in the service's order. Selecting the
            // first one requires at least one level, and Level0/Level1 further require at least
            // two.
            var levels = service.GetSupportedLevels();

            this.Levels = levels.Select(entry => new LevelViewModel(entry.Level, entry.Name, entry.Description)).ToList();
            Levels.FirstOrDefault().IsSelected = true;

            // Must follow the selection above, because SelectedLevel reads IsSelected; on start
            // the runner is built for the first level.
            await this.InitTestRunner(this.SelectedLevel.Level);

            // Prefills common form fields from the first saved report before the base
            // initialization completes.
            await this.LoadLastVerificationInfo();
            await base.Initialize();
        }

        protected override void OnAccessModeChanged(PluginAccessMode accessMode)
        {
            base.OnAccessModeChanged(accessMode);
            // CanRunVerification depends on IsReadOnlyMode, so bindings are told to re-read it
            // whenever the access mode changes.
            RaisePropertyChanged(nameof(this.CanRunVerification));
        }

        protected override async Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            // Returning true consumes the back press: while a verification runs the user sees an
            // explanatory popup and stays on the page.
            if (verificationIsInProgress)
            {
                await ShowWaitForVerificationPopup();
                return true;
            }

            return await base.PreviewBackPress(requestFullRewind);
        }

        #region Presentation properties

        public OpticheckConfigData ConfigData { get; private set; }

        /// <summary>
        /// Replaced as a whole, never mutated in place; it is assigned only by RunVerification and
        /// OnVerificationProgress, each followed by a change notification.
        /// </summary>
        public IEnumerable<CategoryResultViewModel> ResultItems { get; private set; }

        /// <summary>
        /// False in read-only access mode and during a run; StartCommand's CanExecute reads it.
        /// </summary>
        public bool CanRunVerification => !IsReadOnlyMode && !verificationIsInProgress;

        public IEnumerable<LevelViewModel> Levels { get; private set; }

        /// <summary>
        /// First level whose IsSelected is true, or null when none is; the level setters below can
        /// leave both levels unselected.
        /// </summary>
        private LevelViewModel SelectedLevel => Levels.FirstOrDefault(level => level.IsSelected);

        /// <summary>
        /// Fixed positions 0 and 1 of Levels; ElementAt throws if the service supplied fewer
        /// levels.
        /// </summary>
        public LevelViewModel Level0 => Levels.ElementAt(0);

        public LevelViewModel Level1 => Levels.ElementAt(1);

        /// <summary>
        /// Selecting one level clears the other, so at most one of Level0 and Level1 is true.
        /// Setting false clears only this level, leaving SelectedLevel null until another level is
        /// chosen.
        /// </summary>
        public bool Level0Selected
        {
            get => Level0.IsSelected;
            set
            {
                Level0.IsSelected = value;
                RaisePropertyChanged(nameof(Level0Selected));

                if (value)
                {
                    Level1.IsSelected = false;
                    RaisePropertyChanged(nameof(Level1Selected));
                }
            }
        }

        /// <summary>
        /// Mirror of Level0Selected with the roles of the two levels swapped.
        /// </summary>
        public bool Level1Selected
        {
            get => Level1.IsSelected;
            set
            {
                Level1.IsSelected = value;
                RaisePropertyChanged(nameof(Level1Selected));

                if (value)
                {
                    Level0.IsSelected = false;
                    RaisePropertyChanged(nameof(Level0Selected));
                }
            }
        }

        /// <summary>
        /// Rebuilt from the runner each time InitTestRunner succeeds.
        /// </summary>
        public TestSelectionViewModel TestSelection
        {
            get => this.testSelection;
            set => this.SetProperty(ref this.testSelection, value);
        }

        /// <summary>
        /// Gate for OpenReportCommand and ShareReportCommand; their CanExecute is re-evaluated only
        /// when SetVerificationFlags calls ChangeCanExecute.
        /// </summary>
        public bool IsVerificationAvailable
        {
            get => this.isVerificationAvailable;
            set => this.SetProperty(ref this.isVerificationAvailable, value);
        }

        public string VerificationRunningLabel
        {
            get => this.verificationRunningLabel;
            set => this.SetProperty(ref this.verificationRunningLabel, value);
        }

        /// <summary>
        /// ValidateVerificationData sets it to 1 when validation fails.
        /// </summary>
        public int SelectedViewIndex
        {
            get => this.selectedViewIndex;
            set => this.SetProperty(ref this.selectedViewIndex, value);
        }

        public OpticheckPageViewModel StartTabViewModel { get; }

        public OpticheckPageViewModel ConfigurationTabViewModel { get; }

        public OpticheckPageViewModel TestRunTabViewModel { get; }

        private void StartProgressAnimation()
        {
            // Started after validation and the flag switch, and replaced by StopProgressAnimation
            // once RunVerification returns.
            AnimationController.Play(StartAnimation, true);
        }

        private async Task StopProgressAnimation(bool isSuccess)
        {
            // Success selects the success end animation. A run that finished but did not pass and
            // a run that failed both get the error animation.
            await AnimationController.Stop(isSuccess ? StopAnimationSuccess : StopAnimationFailure);
        }

        #endregion

        #region Texts

        /// <summary>
        /// Localized labels for bindings; each read returns the current Value of the text resource.
        /// The same strings also serve as modal placeholders in the entry-tap commands.
        /// </summary>
        public string FillFromText => Texts.FillFormLabel.Value;

        public string CustomerDataLabel => Texts.CustomerDataLabel.Value;

        public string Name => Texts.Name.Value;
        public string Address => Texts.Address.Value;
        public string Phone => Texts.Phone.Value;
        public string Email => Texts.Email.Value;
        public string VerificationDataLabel => Texts.VerificationDataLabel.Value;
        public string InspectorName => Texts.InspectorName.Value;
        public string DeviceLocation => Texts.DeviceLocation.Value;
        public string VerificationReason => Texts.VerificationReason.Value;
        public string AmpermeterReference => Texts.AmpermeterReference.Value;
        public string VerificationDetailsLabel => Texts.VerificationDetailsLabel.Value;
        public string Temperature => Texts.Temperature.Value;
        public string Unit => Texts.Unit.Value;
        public string Pressure => Texts.Pressure.Value;
        public string PressureUnit => Texts.PressureUnit.Value;
        public string Density => Texts.Density.Value;
        public string DensityUnit => Texts.DensityUnit.Value;
        public string Inlet => Texts.Inlet.Value;
        public string InletUnit => Texts.InletUnit.Value;
        public string Outlet => Texts.Outlet.Value;
        public string OutletUnit => Texts.OutletUnit.Value;
        public string Comments => Texts.Comments.Value;
        public string ProcessMedium => Texts.ProcessMedium.Value;

        #endregion

        public ICommand StartCommand
        {
            get
            {
                // Order matters: validate, mark in progress, animate, stamp the date, run, clear
                // the flag, stop the animation, then render and open a report if one was saved.
                // CanExecute follows CanRunVerification.
                return this.startCommand ?? (this.startCommand = new Command(async () =>
                {
                    bool validationSucceeded = await this.ValidateVerificationData();

                    // Stops before any flag changes when mandatory fields are missing; the
                    // validation method has already notified the user and switched the view.
                    if (!validationSucceeded)
                    {
                        return;
                    }

                    // Marks the run as in progress. This disables this command and both report
                    // commands, and it also blocks back navigation.
                    this.SetVerificationFlags(true);
                    this.StartProgressAnimation();

                    // Stamped in UTC just before the run, so ConfigData.Data carries this time
                    // when it is passed to SaveVerificationReport.
                    ConfigData.Data.DateCreated = DateTimeOffset.UtcNow;

                    (bool result, VerificationReport verificationReport) = await this.RunVerification();

                    // A report exists only when the runner finished successfully, whether or not
                    // the verification itself passed.
                    IsVerificationAvailable = verificationReport != null;

                    // Clears the in-progress state and re-enables the commands; result, the pass
                    // flag, then chooses the end animation.
                    this.SetVerificationFlags(false);
                    await this.StopProgressAnimation(result);

                    if (verificationReport != null)
                    {
                        // The summary is rendered to HTML and converted to PDF at a path built by
                        // the service.
                        string html = await service.GenerateHtmlReport(verificationReport, ReportType.Summary);

                        string pdfFilePath = service.CreateReportFilePath(verificationReport, ReportType.Summary, ReportFormat.Pdf);

                        // If the PDF conversion does not report Completed, the report is saved
                        // through SaveReportToStorage and the path it returns is opened instead.
                        string reportFilePath = await DependencyService.Resolve<IPDFConverterService>().ConvertHTMLtoPDF(html, pdfFilePath) == PDFConverterResult.Completed
                            ? pdfFilePath
                            : await service.SaveReportToStorage(verificationReport, ReportType.Summary, null);

                        // Hands whichever file was chosen to the platform to open.
                        await DependencyService.Resolve<IPlatformService>().OpenFile(new OpenFileRequest()
                        {
                            File = new ReadOnlyFile(reportFilePath)
                        });
                    }
                }, () => CanRunVerification));
            }
        }

        public ICommand CheckedChangedCommand
        {
            get
            {
                // The parameter is compared by reference with SelectedLevel. The runner is rebuilt
                // only when the event concerns the level that is now selected, so an event for a
                // level that was just cleared does nothing.
                return this.checkedChangedCommand ?? (this.checkedChangedCommand = new Command(async level =>
                {
                    if (SelectedLevel != null && level == SelectedLevel)
                    {
                        await this.InitTestRunner(SelectedLevel.Level);
                    }
                }));
            }
        }

        public ICommand Level0TappedCommand
        {
            get
            {
                return this.level0TappedCommand ?? (this.level0TappedCommand = new Command(() =>
                {
                    // Goes through the Level0Selected setter, so Level1 is cleared and both
                    // bindings are notified.
                    this.Level0Selected = true;
                }));
            }
        }

        public ICommand Level1TappedCommand
        {
            get
            {
                return this.level1TappedCommand ?? (this.level1TappedCommand = new Command(() =>
                {
                    // Goes through the Level1Selected setter, so Level0 is cleared and both
                    // bindings are notified.
                    this.Level1Selected = true;
                }));
            }
        }

        public ICommand OpenReportCommand
        {
            get
            {
                return this.openReportCommand ?? (this.openReportCommand = new Command(async () =>
                {
                    // Uses the first report the service returns, with a null list treated like an
                    // empty one.
                    IEnumerable<VerificationReport> verificationReports = await service.GetSavedVerificationReports();
                    VerificationReport report = verificationReports?.FirstOrDefault();

                    if (report != null)
                    {
                        string html = await service.GenerateHtmlReport(report, ReportType.Summary);

                        string pdfFilePath = service.CreateReportFilePath(report, ReportType.Summary, ReportFormat.Pdf);

                        // The report is re-rendered and converted each time; if conversion does
                        // not report Completed, nothing is opened.
                        if (await DependencyService.Resolve<IPDFConverterService>().ConvertHTMLtoPDF(html, pdfFilePath) == PDFConverterResult.Completed)
                        {
                            await DependencyService.Resolve<IPlatformService>().OpenFile(new OpenFileRequest()
                            {
                                File = new ReadOnlyFile(pdfFilePath)
                            });
                        }
                    }
                }, () => IsVerificationAvailable));
            }
        }

        public ICommand ShareReportCommand
        {
            get
            {
                // Same render-and-convert steps as OpenReportCommand, but the PDF is passed to
                // Share.RequestAsync with an empty title instead of being opened.
                return this.shareReportCommand ?? (this.shareReportCommand = new Command(async () =>
                {
                    IEnumerable<VerificationReport> verificationReports = await service.GetSavedVerificationReports();
                    VerificationReport report = verificationReports?.FirstOrDefault();

                    if (report != null)
                    {
                        string html = await service.GenerateHtmlReport(report, ReportType.Summary);

                        string pdfFilePath = service.CreateReportFilePath(report, ReportType.Summary, ReportFormat.Pdf);

                        if (await DependencyService.Resolve<IPDFConverterService>().ConvertHTMLtoPDF(html, pdfFilePath) == PDFConverterResult.Completed)
                        {
                            await Share.RequestAsync(new ShareFileRequest
                            {
                                Title = "",
                                File = new ShareFile(pdfFilePath),
                            });
                        }
                    }
                }, () => IsVerificationAvailable));
            }
        }

        public ICommand FillReportDataCommand
        {
            get
            {
                // AsyncRelayCommand awaits the report selector modal. A null selection changes
                // nothing.
                return this.fillReportsCommand ?? (this.fillReportsCommand = new AsyncRelayCommand(async () =>
                {
                    VerificationReport report = await this.SelectSavedReport();

                    if (report != null)
                    {
                        // Copies the common fields from the chosen report, then raises ConfigData
                        // so bound entries re-read their values.
                        this.ConfigData.ExtractCommonFields(report);
                        RaisePropertyChanged(nameof(this.ConfigData));
                    }
                }));
            }
        }

        public ICommand NameEntryTapped
        {
            get
            {
                // Each entry-tap command loads the distinct values of one field from saved reports
                // and calls SelectValue with the current value, the field's label as placeholder
                // and a setter for the result. SelectValue returns at once, so the command
                // finishes before the modal closes.
                return this.nameCommand ?? (this.nameCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.Name),
                        this.ConfigData.CustomerName.Value,
                        Name,
                        selection => this.ConfigData.CustomerName.Value = selection
                    );
                }
                ));
            }
        }

        public ICommand AddressEntryTapped
        {
            get
            {
                return this.addressCommand ?? (this.addressCommand = new Command(async () =>
                {
                    // Same pattern as NameEntryTapped, applied to the customer address wrapper.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.Address),
                        this.ConfigData.CustomerAddress.Value,
                        Address,
                        selection => this.ConfigData.CustomerAddress.Value = selection
                    );
                }));
            }
        }

        public ICommand PhoneEntryTapped
        {
            get
            {
                return this.phoneCommand ?? (this.phoneCommand = new Command(async () =>
                {
                    // Same pattern, applied to the customer phone wrapper.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.Phone),
                        this.ConfigData.CustomerPhone.Value,
                        Phone,
                        selection => this.ConfigData.CustomerPhone.Value = selection
                    );
                }));
            }
        }

        public ICommand EmailEntryTapped
        {
            get
            {
                return this.emailCommand ?? (this.emailCommand = new Command(async () =>
                {
                    // Same pattern, applied to the customer email wrapper.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.Email),
                        this.ConfigData.CustomerEmail.Value,
                        Email,
                        selection => this.ConfigData.CustomerEmail.Value = selection
                    );
                }));
            }
        }

        public ICommand InspectorNameEntryTapped
        {
            get
            {
                return this.inspectorCommand ?? (this.inspectorCommand = new Command(async () =>
                {
                    // Inspector and location fields also write through a wrapper's Value, like the
                    // customer fields.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.InspectorName),
                        this.ConfigData.InspectorName.Value,
                        InspectorName,
                        selection => this.ConfigData.InspectorName.Value = selection
                    );
                }));
            }
        }

        public ICommand DeviceLocationEntryTapped
        {
            get
            {
                return this.locationCommand ?? (this.locationCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.DeviceLocation),
                        this.ConfigData.DeviceLocation.Value,
                        DeviceLocation,
                        selection => this.ConfigData.DeviceLocation.Value = selection
                    );
                }));
            }
        }

        public ICommand VerificationReasonEntryTapped
        {
            get
            {
                return this.verificationReasonCommand ?? (this.verificationReasonCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.VerificationReason),
                        this.ConfigData.VerificationReason.Value,
                        VerificationReason,
                        selection => this.ConfigData.VerificationReason.Value = selection
                    );
                }));
            }
        }

        public ICommand TemperatureUnitEntryTapped
        {
            get
            {
                return this.temperatureUnitCommand ?? (this.temperatureUnitCommand = new Command(async () =>
                {
                    // Unit fields share the single Unit label as placeholder. They write straight
                    // to ConfigData.Data rather than to a wrapper's Value as the customer fields
                    // do.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.TemperatureUnit),
                        this.ConfigData.Data.TemperatureUnit,
                        Unit,
                        selection => this.ConfigData.Data.TemperatureUnit = selection
                    );
                }));
            }
        }

        public ICommand PressureUnitEntryTapped
        {
            get
            {
                return this.pressureUnitCommand ?? (this.pressureUnitCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.PressureUnit),
                        this.ConfigData.Data.PressureUnit,
                        Unit,
                        selection => this.ConfigData.Data.PressureUnit = selection
                    );
                }));
            }
        }

        public ICommand DensityUnitEntryTapped
        {
            get
            {
                return this.densityUnitCommand ?? (this.densityUnitCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.DensityUnit),
                        this.ConfigData.Data.DensityUnit,
                        Unit,
                        selection => this.ConfigData.Data.DensityUnit = selection
                    );
                }));
            }
        }

        public ICommand InletUnitEntryTapped
        {
            get
            {
                return this.inletUnitCommand ?? (this.inletUnitCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.InletUnit),
                        this.ConfigData.Data.InletUnit,
                        Unit,
                        selection => this.ConfigData.Data.InletUnit = selection
                    );
                }));
            }
        }

        public ICommand OutletUnitEntryTapped
        {
            get
            {
                return this.outletUnitCommand ?? (this.outletUnitCommand = new Command(async () =>
                {
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.OutletUnit),
                        this.ConfigData.Data.OutletUnit,
                        Unit,
                        selection => this.ConfigData.Data.OutletUnit = selection
                    );
                }));
            }
        }

        public ICommand ProcessMediumEntryTapped
        {
            get
            {
                return this.processMediumCommand ?? (this.processMediumCommand = new Command(async () =>
                {
                    // Writes to ConfigData.Data like the unit fields, but with its own
                    // ProcessMedium label as placeholder.
                    SelectValue(
                        await this.GetSuggestions(AutocompleteField.ProcessMedium),
                        this.ConfigData.Data.ProcessMedium,
                        ProcessMedium,
                        selection => this.ConfigData.Data.ProcessMedium = selection
                    );
                }));
            }
        }

        private async Task<(bool result, VerificationReport report)> RunVerification()
        {
            // Clears the results before the run so no rows from an earlier run stay visible while
            // the first progress update is pending.
            ResultItems = Enumerable.Empty<CategoryResultViewModel>();
            RaisePropertyChanged(nameof(ResultItems));

            (TestRunResult result, IVerificationResult verificationResult) = await this.testRunner.RunAsync(test => { this.OnVerificationProgress(test.VerificationResult); }, CancellationToken.None);

            // Only a run result of Success saves a report. The returned bool is then whether the
            // verification passed, so a finished run can return (false, report) and show the error
            // animation along with a report. Any other run result returns (false, null).
            if (result == TestRunResult.Success)
            {
                // Saves the form data, the current runner's device parameters and the verification
                // result together.
                VerificationReport report = this.service.SaveVerificationReport(ConfigData.Data, this.testRunner.DeviceParams, verificationResult);

                return (verificationResult.VerificationPassed, report);
            }

            return (false, null);
        }

        /// <summary>
        /// Called from the runner's progress callback with the whole result so far. It rebuilds the
        /// category list from scratch rather than appending, so each call fully replaces what the
        /// view shows. Each (description, groups) pair becomes one category with one row per group.
        /// </summary>
        private void OnVerificationProgress(IVerificationResult verificationResult)
        {
            List<CategoryResultViewModel> categoryResultItems = new List<CategoryResultViewModel>();

            foreach ((ITextResource Description, IEnumerable<IGroupResult> GroupResult) in verificationResult.GroupResults)
            {
                ITextResource description = Description;

                List<TestGroupResultViewModel> testGroupResults = GroupResult.Select(groupResult => new TestGroupResultViewModel(groupResult, Texts)).ToList();

                categoryResultItems.Add(new CategoryResultViewModel(description, testGroupResults));
            }

            ResultItems = categoryResultItems;
            RaisePropertyChanged(nameof(ResultItems));
        }

        private async Task InitTestRunner(TestLevel level)
        {
            // Passes this instance as the user-interaction sink for the new runner.
            var (result, runner) = await this.service.CreateTestRunner(level, this, CancellationToken.None);

            // On failure the service's status text is shown and the platform is asked to move
            // back. testRunner and TestSelection keep their previous values, which on the first
            // call from Initialize are still null.
            if (result.IsFailed)
            {
                await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
                {
                    DialogTitle = Texts.AlertTitle.Value,
                    DialogDescription = result.StatusText?.Value,
                    PositiveButtonText = Texts.Ok.Value
                });
                DependencyService.Resolve<IPlatformService>()?.MoveBack();
                return;
            }

            this.testRunner = runner;
            TestSelection = new TestSelectionViewModel(runner);
            RaisePropertyChanged(nameof(TestSelection));
        }

        /// <summary>
        /// Keeps the label, the progress flag and report availability in step. True shows the
        /// running label and disables the report commands. False shows the finished label and sets
        /// IsVerificationAvailable to true.
        /// </summary>
        private void SetVerificationFlags(bool isInProgress)
        {
            this.VerificationRunningLabel = isInProgress ? Texts.VerificationRunning.Value : Texts.VerificationFinished.Value;
            this.verificationIsInProgress = isInProgress;
            this.IsVerificationAvailable = !isInProgress;
            // ChangeCanExecute is called on the three Command fields, so each must already have
            // been created by reading its getter.
            this.startCommand.ChangeCanExecute();
            this.shareReportCommand.ChangeCanExecute();
            this.openReportCommand.ChangeCanExecute();

            RaisePropertyChanged(nameof(this.CanRunVerification));
        }

        private async Task LoadLastVerificationInfo()
        {
            // With no reports or a null list the form keeps its current values; otherwise common
            // fields come from the first report returned. No ConfigData change is raised here.
            IEnumerable<VerificationReport> verificationReports = await this.service.GetSavedVerificationReports();
            VerificationReport report = verificationReports?.FirstOrDefault();

            if (report == null)
            {
                return;
            }

            this.ConfigData.ExtractCommonFields(report);
        }

        private async Task<VerificationReport> SelectSavedReport()
        {
            IEnumerable<VerificationReport> reports = await this.service.GetSavedVerificationReports();

            ReportSelectorViewModel popupVm = new ReportSelectorViewModel(reports)
            {
                Placeholder = Texts.SearchPlaceholder.Value
            };

            // The modal is awaited until it closes. SelectedReport is whatever the selector holds
            // then and may be null, which FillReportDataCommand treats as no selection.
            await DependencyService.Resolve<IModalService>().Show(new ReportSelectorPage(popupVm), popupVm);
            return popupVm.SelectedReport;
        }

        private async Task ShowReportsMenuPopup()
        {
            // The menu has a single entry, so any Yes result means that entry was picked.
            StringPickerViewModelItem[] options = new[]
            {
                new StringPickerViewModelItem {Text = Texts.ShowReports.Value, IsCheckboxVisible = false, IsIconVisible = false}
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(new StringPickerViewModel(options)
            {
                DialogTitle = Texts.OptionsDialogTitleKey.Value
                , IsMultiSelect = false
                , CloseOnSelection = true
            });

            if (result.Result != PopupResult.Yes)
            {
                return;
            }

            // Every saved report is wrapped for the list page. The page's view model also gets the
            // service and this instance.
            List<ReportViewModel> allReports = (await service.GetSavedVerificationReports()).Select(r => new ReportViewModel(r, Texts)).ToList();
            AllReportsViewModel allReportViewModel = new AllReportsViewModel(Plugin, Texts, service, allReports, this);
            await Plugin.NavigateToAsync(new AllReportsView(allReportViewModel), false);
        }

        private async Task<PopupResult> ShowWaitForVerificationPopup()
        {
            return await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
            {
                DialogTitle = Texts.VerificationInProgressPopupTitle.Value,
                DialogDescription = Texts.VerificationInProgressPopupDescription.Value,
                PositiveButtonText = Texts.RequiredActionsOk.Value
            });
        }

        private async Task<bool> ValidateVerificationData()
        {
            var validation = ConfigData.Validate(this.ConfigData.Data);

            if (!validation.IsValidOverall)
            {
                // Switches to view index 1 before notifying, so the switch happens even while the
                // notification is showing.
                SelectedViewIndex = 1;

                int errorsCount = validation.AllErrors.Count;

                // With 3 errors the plural text is formatted with 3; with exactly 1 the singular
                // text is used. The notification is shown for 3 seconds, passed as 3000 ms.
                string notificationText = errorsCount > 1
                    ? string.Format(Texts.MandatoryFieldsEmpty.Value, errorsCount)
                    : Texts.MandatoryFieldEmpty.Value;

                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(notificationText, NotificationLevel.Error, (int)TimeSpan.FromSeconds(3).TotalMilliseconds);

                return false;
            }

            return true;
        }

        /// <summary>
        /// One member per entry-tap command; GetSuggestions maps each member to a single
        /// VerificationInfo field of the saved reports.
        /// </summary>
        private enum AutocompleteField
        {
            Name,
            Address,
            Phone,
            Email,
            InspectorName,
            DeviceLocation,
            VerificationReason,
            TemperatureUnit,
            PressureUnit,
            DensityUnit,
            InletUnit,
            OutletUnit,
            ProcessMedium
        }

        /// <summary>
        /// Fires and forgets: the modal is shown on the main thread and the method returns before
        /// it closes. suggestionsPopupActive ignores repeat taps until then. Whatever Text the
        /// input view model holds at close is passed to onSuggestionSelected, and ConfigData is
        /// raised so bound entries update.
        /// </summary>
        private void SelectValue(IList<string> suggestionList, string currentText, string placeholder, Action<string> onSuggestionSelected)
        {
            if (suggestionsPopupActive)
            {
                return;
            }

            suggestionsPopupActive = true;
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                ModalInputViewModel modalInputVm = new ModalInputViewModel(suggestionList, currentText)
                {
                    Placeholder = placeholder
                };

                await DependencyService.Resolve<IModalService>().Show(new ModalInputPage(modalInputVm), modalInputVm);
                onSuggestionSelected?.Invoke(modalInputVm.Text);

                suggestionsPopupActive = false;
                RaisePropertyChanged(nameof(ConfigData));
            });
        }

        /// <summary>
        /// Each call fetches all saved reports and projects one VerificationInfo field. Distinct
        /// uses default, case-sensitive string equality, so "Ann", "ann", "Ann" gives "Ann", "ann".
        /// A null report list yields null, which SelectValue passes to the modal unchanged.
        /// </summary>
        private async Task<IList<string>> GetSuggestions(AutocompleteField field)
        {
            switch (field)
            {
                case AutocompleteField.Name:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.CustomerName).Distinct().ToList();

                case AutocompleteField.Address:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.CustomerAddress).Distinct().ToList();

                case AutocompleteField.Phone:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.CustomerPhone).Distinct().ToList();

                case AutocompleteField.Email:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.CustomerEmail).Distinct().ToList();

                case AutocompleteField.InspectorName:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.InspectorName).Distinct().ToList();

                case AutocompleteField.DeviceLocation:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.DeviceLocation).Distinct().ToList();

                case AutocompleteField.VerificationReason:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.VerificationReason).Distinct().ToList();

                case AutocompleteField.TemperatureUnit:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.TemperatureUnit).Distinct().ToList();

                case AutocompleteField.PressureUnit:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.PressureUnit).Distinct().ToList();

                case AutocompleteField.DensityUnit:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.DensityUnit).Distinct().ToList();

                case AutocompleteField.InletUnit:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.InletUnit).Distinct().ToList();

                case AutocompleteField.OutletUnit:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.OutletUnit).Distinct().ToList();

                case AutocompleteField.ProcessMedium:
                    return (await service.GetSavedVerificationReports())?.Select(r => r.VerificationInfo.ProcessMedium).Distinct().ToList();

                // Any value outside the listed members gets an empty list.
                default:
                    return new List<string>();
            }
        }

        public async Task<(bool result, string password)> ShowPasswordMessageBox(bool allowDigitsOnlyInput, int passwordLength, string message)
        {
            // Digits-only requests resolve the digit entry view model from the container, and all
            // others resolve the text one.
            PasswordInputViewModel passwordVm = allowDigitsOnlyInput
                ? this.Plugin.Context.IoCContainer.Resolve<DigitPasswordInputViewModel>()
                : this.Plugin.Context.IoCContainer.Resolve<TextPasswordInputViewModel>();

            passwordVm.DialogDescription = message;
            passwordVm.RequiredLength = passwordLength;
            PopupResult result = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowInputPopup(passwordVm);

            // The bool is true only for Yes, while the password typed so far is returned whatever
            // the result.
            return (result == PopupResult.Yes, passwordVm.Password);
        }

        public async Task<bool> ShowConfirmationMessageBox(string title, string message)
        {
            var popupVm = this.Plugin.Context.IoCContainer.Resolve<PopupViewModel>();
            popupVm.DialogTitle = title;
            popupVm.DialogDescription = message;

            PopupResult result = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPopup(popupVm);

            // True only when the popup returns Yes.
            return result == PopupResult.Yes;
        }

        /// <summary>
        /// Shows one string field in a multi-input popup. The entered text is returned even when
        /// the result is not Yes.
        /// </summary>
        public async Task<(bool ok, string value)> ShowInputMessageBox(string title, string message)
        {
            MultiInputPopupViewModel multiInputVm = this.Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
            multiInputVm.DialogTitle = title;
            multiInputVm.DialogDescription = message;
            multiInputVm.IsTitleVisible = true;

            StringInputPopupViewModelItem inputVm = this.Plugin.Context.IoCContainer.Resolve<StringInputPopupViewModelItem>();
            multiInputVm.Items = new[] { inputVm };

            PopupResult result = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowMultiInputPopup(multiInputVm);

            return (result == PopupResult.Yes, inputVm.TextValue);
        }

        /// <summary>
        /// InputData.Options must hold at least three entries. Index 0 labels the negative button
        /// and is returned for No, index 1 labels the cancel button and is returned for Discard,
        /// and index 2 labels the positive button and is returned for every other result.
        /// </summary>
        public async Task<(Option, string)> ShowInputMessageBox(InputData inputData)
        {
            MultiInputPopupViewModel multiInputVm = this.Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
            multiInputVm.DialogTitle = inputData.Title;
            multiInputVm.DialogDescription = inputData.SubTitle;
            multiInputVm.IsTitleVisible = true;

            multiInputVm.NegativeButtonText = inputData.Options[0].Text;
            multiInputVm.CancelButtonText = inputData.Options[1].Text;
            multiInputVm.PositiveButtonText = inputData.Options[2].Text;

            StringInputPopupViewModelItem inputVm = this.Plugin.Context.IoCContainer.Resolve<StringInputPopupViewModelItem>();
            multiInputVm.Items = new[] { inputVm };

            PopupResult result = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowThreeButtonMultiInputPopup(multiInputVm);

            var decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Every dot and comma becomes the current culture's decimal separator. With "," as
            // separator "2.5" becomes "2,5", and with "." "2,5" becomes "2.5". Null or empty input
            // passes through unchanged.
            string input = !string.IsNullOrEmpty(inputVm.TextValue) ? Regex.Replace(inputVm.TextValue, @"[.\,]", decimalSeparator) : inputVm.TextValue;

            if (result == PopupResult.No)
            {
                return (inputData.Options[0], input);
            }

            if (result == PopupResult.Discard)
            {
                return (inputData.Options[1], input);
            }

            return (inputData.Options[2], input);
        }
    }
}
