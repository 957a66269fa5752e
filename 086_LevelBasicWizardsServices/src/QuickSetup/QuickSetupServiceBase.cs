namespace LevelBasicWizards.Services.QuickSetup
{
    using BasicWizardService.Contract.Hmi;
    using BasicWizardService.Contract.ServiceModel;
    using HandlebarsDotNet;
    using HMI.Base.Communication;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.DeviceAccess;
    using HMI.Core.IoCContainer;
    using HMI.Core.Services;
    using HMI.Core.Services.Events.General;
    using HMI.Core.Services.Events.Wizard;
    using HMI.Core.Services.Events.Measurements;
    using HMI.Core.Services.Events.WriteLock;
    using HMI.Core.Services.WriteLock.ServiceModel;
    using HMI.Core.Services.WriteLock.ServiceModel.Common;
    using HMI.Core.Utils;
    using LevelBasicWizards.Services.Internationalization;
    using LevelBasicWizards.Services.QuickSetup.Report;
    using LevelBasicWizardsServices.Contracts.QuickSetup;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
    using LogLibrary;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using TextResources;
    using HMI.Core.Services.UnitLibrary.ServiceModel;

    /// <summary>
    /// Service dealing with overall workflow of wizard. 
    /// </summary>
    /// <typeparam name="TContract">Type of service contract</typeparam>
    internal abstract class QuickSetupServiceBase<TContract> : Service<TContract>, IQuickSetupService
        where TContract : class, IQuickSetupServiceContract
    {
        #region Fields

        /// <summary>
        /// Service manager.
        /// </summary>
        protected readonly IServiceManager ServiceManager;

        /// <summary>
        /// Flag that indicates if the service configuration is complete and forward navigation is allowed.
        /// </summary>
        protected bool IsServiceConfigured;

        /// <summary>
        /// Flag that indicates if configuration data is ready.
        /// </summary>
        protected bool IsDataReady;

        /// <summary>
        /// access role info of service.
        /// </summary>
        protected IAccessRoleInfo accessRoleInfo;

        /// <summary>
        /// input recording state of service.
        /// </summary>
        protected bool isRecording;

        /// <summary>
        /// Unit library service.
        /// </summary>
        private IUnitLibraryService unitLibraryService;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickSetupServiceBase{TContract}"/> class.
        /// </summary>
        /// <param name="context">Context to create execution environment.</param>
        /// <param name="functionality">Flags to indicate what functionality root service provides.</param>
        protected QuickSetupServiceBase(IContext context, ServiceFunctionality functionality = ServiceFunctionality.Undefined)
            : base(context, functionality)
        {
            // Pages start clean; ReadConfiguration marks them dirty again before each device read.
            Contract.Pages.ToList().ForEach(p => p.IsDataDirty = false);
            // Pages is a copy of the contract's page list taken once here, so later changes to
            // Contract.Pages are not seen by navigation.
            Pages = Contract.Pages.ToList();
            this.Texts = Context.TextResourceManager.LevelBasicWizardsServicesTexts();
            this.ServiceManager = context.IoCContainer.Resolve<IServiceManager>();

            // Subscribed in the constructor so that availability, role and recording changes are
            // tracked for the whole lifetime of the service.
            this.eventAggregator.GetEvent<ServiceAvailablityChangedEvent>().Subscribe(AvailabilityChanged);
            this.eventAggregator.GetEvent<AccessRoleReadEvent>().Subscribe(AccessRoleRead);
            this.eventAggregator.GetEvent<MeasurementsRecordingEvent>().Subscribe(RecordingStatusChanged);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the texts.
        /// </summary>
        protected LevelBasicWizardsServicesTexts Texts { get; }

        /// <summary>
        /// Pages of wizard
        /// </summary>
        public virtual IList<PageContract> Pages { get; protected set; }

        /// <summary>
        /// Gets or sets an interface to user interaction.
        /// </summary>
        public IUserInteraction UserInteraction { get; set; }

        /// <summary>
        /// Returns <c>true</c> if the device type supports updating of device data in any case when read from data source
        /// Returns <c>false</c> if the device type supports updating of device data conditionally before sending back
        /// If data is read from device, the return values do not play any role.
        /// </summary>
        public virtual bool? AllowUserToSendDataToDevice { get; protected set; }

        /// <summary>
        /// Gets the name of the report content provider.
        /// </summary>
        public override ITextResource ReportContentProviderName
        {
            get
            {
                return this.Texts.QuickSetup_Report_ServiceName;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method is called when page has changed.
        /// </summary>
        /// <param name="currentPage">Page that has been left.</param>
        /// <param name="newPage">Page that is going to be shown.</param>
        /// <param name="isForwardNavigation">True if navigation is triggered by "forward"</param>
        /// <returns>Returns the page to be shown.</returns>
        public abstract Task<OperationResult<PageContract>> PageChanged(PageContract currentPage, PageContract newPage, bool isForwardNavigation);

        /// <summary>
        /// Methode to be called when wizard has been canceled or finished.
        /// </summary>
        public abstract Task<OperationResult<bool>> FinishConfiguration();

        /// <summary>
        /// Reads the height of the minimum flow.
        /// </summary>
        /// <returns>Returns result of operation and value as <c>double</c>.</returns>
        public abstract Task<OperationResult<double>> ReadMinimumFlowHeight();

        /// <summary>
        /// Writes the height of the minimum flow.
        /// </summary>
        /// <param name="height">The height.</param>
        /// <returns>Returns result of operation.</returns>
        public abstract Task<OperationResult> WriteMinimumFlowHeight(double height);

        /// <summary>
        /// Gets the minimum of allowed minimum flow height value.
        /// </summary>
        /// <returns>Returns minimum of allowed minimum flow height value.</returns>
        public virtual double GetMinimumFlowHeightRangeMin()
        {
            return double.MinValue;
        }

        /// <summary>
        /// Gets the maximum of allowed minimum flow height value.
        /// </summary>
        /// <returns>Returns mximum of allowed minimum flow height value.</returns>
        public virtual double GetMinimumFlowHeightRangeMax()
        {
            return double.MaxValue;
        }

        /// <summary>
        /// Check if lock is required using default lock policy for current service.
        /// </summary>
        /// <param name="type">Type requesting lock for.</param>
        /// <returns><c>true</c>, if lock is required.</returns>
        public override bool RequiresLock(Type type)
        {
            return false;
        }

        /// <summary>
        /// Reads the service configuration.
        /// </summary>
        /// <returns>Returns whether read was succesful.</returns>
        public virtual async Task<OperationResult<bool>> ReadConfiguration()
        {
            // Every page is marked dirty before the read so that pages refresh their data once the
            // new values arrive.
            Pages.ToList().ForEach(p => p.IsDataDirty = true);
            // This resets IsServiceConfigured to false and reapplies page specific configuration
            // before any device data is read.
            this.InitializeServiceConfiguration();

            // Stays Discarded with false if the service is not available, so callers see that nothing
            // was read.
            OperationResult<bool> operationResult = new OperationResult<bool>(RequestStatus.Discarded, false);
            if (IsAvailable)
            {
                // The role is read first so that availability is published with the current write
                // access before the parameter read.
                await ReadAccessRoleInfo();

                List<IArgument> arguments = new();
                // Only pages that carry arguments contribute, and pages with no initial arguments
                // are skipped rather than added as null.
                foreach (var page in Pages.OfType<PageContractWithArguments>())
                {
                    if (page.InitalArguments is not null)
                    {
                        arguments.AddRange(page.InitalArguments);
                    }
                }

                //Reading data during page changes is not executed via SafeTask.Run() as it will start async
                //methods that will not complete before service reaches operation mode or results will be evaluated.
                var requestResult = await DeviceCommunication.ReadAsync(arguments, -1, this.Id, this.ActiveTransactionIds);
                // Any status other than Success is passed through to the caller together with
                // false.
                operationResult = requestResult != RequestStatus.Success ? new OperationResult<bool>(requestResult, false) : new OperationResult<bool>(requestResult, true);

                // Reading still completes while recording is on; the user is only informed, and
                // only if a user interaction has been set.
                if (this.isRecording)
                {
                    if (this.UserInteraction != null)
                    {
                        this.UserInteraction.InformUserDialog(
                       this.Texts.QuickSetup_RecordingOnGoingMessage.Value,
                       this.Texts.Conversion_RecordingDialogMessage.Value,
                       this.Texts.Conversion_RecordingDialogButtonText.Value);
                    }
                }
            }

            return operationResult;
        }

        /// <summary>
        /// Checks if the wizard is available.
        /// </summary>
        /// <returns>Returns <c>true</c> if the wizard is available.</returns>
        public bool IsWizardAvailable()
        {
            return GetWizardAvailableStatus();
        }

        /// <summary>
        /// Method to be called when the wizard is closing.
        /// </summary>
        /// <returns>Returns task to wait on.</returns>
        public virtual async Task WizardClosing()
        {
            // Clearing the ready flag together with the page arguments makes the next opening
            // start from fresh data.
            this.IsDataReady = false;
            this.ResetPageArguments();
            await Task.CompletedTask;
        }

        /// <summary>
        /// Cancels the service configuration.
        /// </summary>
        /// <returns>Returns whether cancellation of service configuration was successful.</returns>
        public virtual Task<OperationResult<bool>> CancelConfiguration()
        {
            this.Logger.Info("Conversion-Services", "Service configuration canceled.");
            this.ResetPageArguments();
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <summary>
        /// Get used history items of pages so far the selected page is encountered.
        /// </summary>
        /// <param name="pageSource">Page as reference for which recorded history is provided.</param>
        /// <returns>Returns list of recorded history items.</returns>
        public virtual IEnumerable<HistoryItem> GetHistoryItems(PageContract pageSource)
        {
            List<HistoryItem> history = new();

            // Only visible pages that come before pageSource contribute; if pageSource is not in
            // Pages, all visible pages are included.
            foreach (var page in Pages)
            {
                if (page == pageSource)
                {
                    break;
                }

                if (page.IsVisible)
                {
                    history.AddRange(page.GetHistoryItems());
                }
            }

            return history;
        }

        /// <summary>
        /// Gets the next visible page and notifies the page change.
        /// </summary>
        /// <param name="pageSource">Page as reference to navigate from.</param>
        /// <returns>Returns the next page or a failure if there is none.</returns>
        public virtual async Task<OperationResult<PageContract>> GetNextPage(PageContract pageSource)
        {
            // If pageSource is not in Pages, IndexOf returns -1 and the search starts at the first
            // page.
            int index = Pages.IndexOf(pageSource);
            PageContract nextPage;
            // Invisible pages are skipped; running past the last page returns a failure rather
            // than wrapping around.
            do
            {
                index++;
                if (index >= Pages.Count)
                {
                    return OperationResult.Failure<PageContract>(null);
                }

                nextPage = Pages[index];
            }
            while (!nextPage.IsVisible);

            // Forward navigation goes through PageChanged, which may return a page different from
            // nextPage.
            return await PageChanged(pageSource, nextPage, true);
        }

        /// <summary>
        /// Gets the previous visible page and notifies the page change.
        /// </summary>
        /// <param name="pageSource">Page as reference to navigate from.</param>
        /// <returns>Returns the previous page or a failure if there is none.</returns>
        public virtual async Task<OperationResult<PageContract>> GetPreviousPage(PageContract pageSource)
        {
            // If pageSource is not in Pages, IndexOf returns -1, the first decrement goes below
            // zero and a failure is returned.
            int index = Pages.IndexOf(pageSource);
            PageContract previousPage;
            do
            {
                // Invisible pages are skipped; running past the first page returns a failure.
                index--;
                if (index < 0)
                {
                    return OperationResult.Failure<PageContract>(null);
                }

                previousPage = Pages[index];
            }
            while (!previousPage.IsVisible);

            return await PageChanged(pageSource, previousPage, false);
        }

        /// <summary>
        /// Update of the service specific configuration if needed.
        /// </summary>
        public virtual void InitializeServiceConfiguration()
        {
            // Forward navigation stays blocked until a derived service sets this flag again.
            this.IsServiceConfigured = false;

            foreach (PageContract page in Pages)
            {
                // A service manager is resolved from the container for each page and handed to
                // that page's own configuration.
                page.SetPageSpecificConfiguration(Context.IoCContainer.Resolve<IServiceManager>());
            }

            // Publishes the wizard state so listeners re-evaluate availability after
            // reconfiguration.
            AccessRoleRead();
        }

        /// <summary>
        /// Applies the configuration.
        /// </summary>
        /// <returns>
        /// Returns task to wait on.
        /// </returns>
        public Task ApplyConfiguration()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks if backward navigation is enabled.
        /// </summary>
        /// <param name="pageSource">Page as reference to check navigation from.</param>
        /// <returns>Return flag to indicate navigation status.</returns>
        public virtual bool IsBackwardNavigationEnabled(PageContract pageSource)
        {
            // First() throws on an empty page list, as do Last() in the two checks below.
            return pageSource != Pages.First();
        }

        /// <summary>
        /// Checks if configuration data is ready.
        /// </summary>
        /// <param name="pageSource">Page as reference to check readiness from.</param>
        /// <returns>Return flag to indicate readiness status.</returns>
        public virtual bool IsConfigurationDataReady(PageContract pageSource)
        {
            // Data counts as ready only on the last page, whatever the contents of the other
            // pages.
            return pageSource == Pages.Last();
        }

        /// <summary>
        /// Checks if forward navigation is enabled.
        /// </summary>
        /// <param name="pageSource">Page as reference to check navigation from.</param>
        /// <returns>Return flag to indicate navigation status.</returns>
        public virtual bool IsForwardNavigationEnabled(PageContract pageSource)
        {
            // Forward is also blocked on the last page and while the service is not configured,
            // even when the page data is valid.
            return pageSource != null && pageSource.IsDataValid && (pageSource != Pages.Last()) && this.IsServiceConfigured;
        }

        /// <summary>
        /// Method is called when page is changing
        /// </summary>
        /// <param name="currentPage">Page that is going to be left.</param>
        /// <param name="newPage">Page that is going to be shown.</param>
        /// <param name="isForwardNavigation">True if navigation is triggered by "forward"</param>
        /// <returns>True if page changing is possible</returns>
        public virtual Task<OperationResult<bool>> PageChanging(PageContract currentPage, PageContract newPage, bool isForwardNavigation)
        {
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <summary>
        /// Reads the actual distance value to be used by wizards.
        /// </summary>
        public virtual async Task ReadActualDistance()
        {
            //Reading data during page changes is not executed via SafeTask.Run() as it will start async
            //methods that will not complete before service reaches operation mode or results will be evaluated. 
            await DeviceCommunication.ReadAsync(new TypedArgument<double>[] { this.Contract.Distance }, -1, this.Id, this.ActiveTransactionIds);
        }

        /// <summary>
        /// Reads the size of the conversion table.
        /// </summary>
        /// <returns>Returns result of read operation.</returns>
        public virtual async Task<OperationResult> ReadConversionTableSize()
        {
            //Reading data during page changes is not executed via SafeTask.Run() as it will start async
            //methods that will not complete before service reaches operation mode or results will be evaluated.
            RequestStatus requestResult = await DeviceCommunication.ReadAsync(new TypedArgument<int>[] { this.Contract.ConversionTableSize }, -1, this.Id, this.ActiveTransactionIds);

            return new OperationResult(requestResult);
        }

        /// <summary>
        /// Handles contract updates by updating page contracts.
        /// </summary>
        /// <param name="aggregatedRecords">recordings of contract</param>
        public override void OnContractUpdated(IEnumerable<IArgument> aggregatedRecords)
        {
            base.OnContractUpdated(aggregatedRecords);
            // Only pages that carry a service receive updates, and they receive them before
            // ParametersUpdatedEvent is published.
            Pages.OfType<PageContractWithService>().ToList().ForEach(page => page.OnContractUpdated(aggregatedRecords));

            this.eventAggregator.GetEvent<ParametersUpdatedEvent>().Publish(aggregatedRecords);
        }

        /// <summary>
        /// Checks if report content can be provided.
        /// </summary>
        /// <returns>Returns <c>true</c>.</returns>
        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Reads the report parameters and builds the report content.
        /// </summary>
        /// <returns>Returns whether report content could be created and the content itself.</returns>
        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            ReportContentProviderData reportData = new();
            reportData.Rows = new List<List<string>>();
            QuickSetupReport report = new();

            // InitializeServiceConfiguration always clears IsServiceConfigured; the value is saved
            // and restored so that building a report in the middle of the wizard does not block
            // forward navigation.
            bool isServiceConfigured = this.IsServiceConfigured;
            this.InitializeServiceConfiguration();
            this.IsServiceConfigured = isServiceConfigured;

            RequestStatus readResult = await ReadReportParameters();
            // The service specific read runs only if the common parameter read succeeded, because
            // the || short-circuits; either failure returns the report data with empty rows and no
            // Html.
            if (readResult != RequestStatus.Success || !await ReadServiceSpecificReportParemetrs())
            {
                return (false, reportData);
            }

            // SetReportItems dereferences the summary, medium type and application type pages
            // without null checks, so every wizard that produces a report must contain one page of
            // each of these types.
            SetReportItems(ref report);
            reportData.Html = GenerateHtml(report);
            return (true, reportData);
        }

        /// <summary>
        /// Checks if the wizard is available for the current service.
        /// </summary>
        /// <returns>Returns <c>true</c> if the wizard is available.</returns>
        protected virtual bool GetWizardAvailableStatus()
        {
            if (!IsAvailable)
            {
                return false;
            }

            if (this.isRecording)
            {
                return false;
            }

            // A null access role info makes the lifted comparison false, so the wizard stays
            // unavailable until a role has been read.
            return this.accessRoleInfo?.Role >= Contract.RequiredWriteAccessRole;
        }

        /// <summary>
        /// Gets the summary page.
        /// </summary>
        /// <returns>Returns the summary page contract.</returns>
        protected virtual SummaryPageContract GetSummaryPageContract()
        {
            return Pages.OfType<SummaryPageContract>().FirstOrDefault();
        }

        /// <summary>
        /// Read all parameters for report.
        /// </summary>
        protected virtual async Task<RequestStatus> ReadReportParameters()
        {
            //Reading data during page changes is not executed via SafeTask.Run() as it will start async
            //methods that will not complete before service reaches operation mode or results will be evaluated.
            RequestStatus readResult = await this.DeviceCommunication.ReadAsync(GetReportParameters(), -1, this.Id, this.ActiveTransactionIds);

            return readResult;
        }

        /// <summary>
        /// Gets list of report parameters.
        /// </summary>
        /// <returns>Returns the initial arguments of all pages.</returns>
        protected virtual IEnumerable<IArgument> GetReportParameters()
        {
            List<IArgument> arguments = new();
            foreach (var page in Pages.OfType<PageContractWithArguments>())
            {
                if (page.InitalArguments is not null)
                {
                    arguments.AddRange(page.InitalArguments);
                }
            }

            return arguments;
        }

        /// <summary>
        /// Sets the report items.
        /// </summary>
        /// <param name="report">Object to be filled with report paramters.</param>
        protected virtual void SetReportItems(ref QuickSetupReport report)
        {
            SummaryPageContract summaryPage = Pages.OfType<SummaryPageContract>().FirstOrDefault();
            MediumTypePageContract mediumTypePage = Pages.OfType<MediumTypePageContract>().FirstOrDefault();
            ApplicationTypePageContract applicationTypePage = Pages.OfType<ApplicationTypePageContract>().FirstOrDefault();

            foreach (var summaryItem in GetReportItems(summaryPage))
            {
                // With a unit the text is "value unit", for example "2.5 m"; the null fallback to
                // "" applies only in the branch without a unit.
                report.SummaryItems.Add(new ReportSummaryItem(summaryItem.Label, !string.IsNullOrEmpty(summaryItem.Unit) ? summaryItem.FormatValueInvariant() + " " + summaryItem.Unit : summaryItem.FormatValueInvariant() ?? ""));
            }

            foreach (var legendItem in summaryPage.ImageData.Legend.AllValues)
            {
                report.SummaryImageLegend.Add(new LegendItem(legendItem.Value.ToString(), legendItem.Name.Value));
            }

            report.MediumTypeLabel = mediumTypePage.DeviceMediumType.DisplayValue;
            report.SummaryImage = new ReportImage(summaryPage.ImageData.FileName, Contract.ResourceResolver);
            report.ApplicationTypeImage = new ReportImage(applicationTypePage.ApplicationType.ValueAsCombo.Image, Contract.ResourceResolver);
            report.MediumTypeImage = new ReportImage(mediumTypePage.DeviceMediumType.ValueAsCombo.Image, Contract.ResourceResolver);
            report.ApplicationTypeLabel = applicationTypePage.ApplicationType.DisplayValue;
        }

        /// <summary>
        /// Gets the report items.
        /// </summary>
        /// <param name="summaryPage">The summary page to take items from.</param>
        /// <returns>Returns a list of report summary items.</returns>
        protected virtual List<SummaryItem> GetReportItems(SummaryPageContract summaryPage)
        {
            return summaryPage.GetSummaryItems().ToList();
        }

        /// <summary>
        /// Reads service specific data and parameters for report.
        /// </summary>
        /// <returns>Returns result of read operation.</returns>
        protected virtual async Task<bool> ReadServiceSpecificReportParemetrs()
        {
            await Task.CompletedTask;
            return true;
        }

        /// <summary>
        /// Generates the html content of the report.
        /// </summary>
        /// <param name="report">Report to render.</param>
        /// <returns>Returns the rendered html or an empty string on failure.</returns>
        protected virtual string GenerateHtml(QuickSetupReport report)
        {
            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("QuickSetupReportTemplate"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    string template = reader.ReadToEnd();
                    Func<object, string> compiledTemplate = Handlebars.Compile(template);
                    return compiledTemplate(report);
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, compiling or rendering the template is logged and the
                // method falls through to an empty string, so GetReportContentAsync still reports
                // success with an empty Html.
                this.Logger.Error("Report could not be generated: " + ex.Message, null);
            }

            return string.Empty;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Handles the AvailabilityChanged event.
        /// </summary>
        /// <param name="service">the service that changed.</param>
        private void AvailabilityChanged(IService service)
        {
            // The event is raised for every service, so only notifications about this instance are
            // handled.
            if (ReferenceEquals(this, service))
            {
                if (!IsAvailable)
                {
                    // The stale role is dropped when the service goes away, so availability is not
                    // computed from a role of an earlier connection.
                    this.accessRoleInfo = null;
                }

                // The wizard state is published on every availability change of this service, not
                // only when it becomes unavailable.
                AccessRoleRead();
            }
        }

        /// <summary>
        /// Reacts on changes of the access role.
        /// </summary>
        /// <param name="writeAccess">new access role info of service.</param>
        private void AccessRoleRead(IAccessRoleInfo writeAccess)
        {
            this.accessRoleInfo = writeAccess;
            AccessRoleRead();
        }

        /// <summary>
        /// Publish the wizard state.
        /// </summary>
        private void AccessRoleRead()
        {
            this.eventAggregator.GetEvent<WizarAvailableChangedEvent>().Publish(this);
        }

        /// <summary>
        /// Reacts on changes of the recording status.
        /// </summary>
        /// <param name="documentMode">new recording state.</param>
        private void RecordingStatusChanged(bool documentMode)
        {
            // The recording flag is stored before publishing, so listeners see the wizard as
            // unavailable while recording is on.
            this.isRecording = documentMode;
            AccessRoleRead();
            if (this.isRecording)
            {
                if (this.UserInteraction != null)
                {
                    this.UserInteraction.InformUserDialog(
                   this.Texts.QuickSetup_RecordingOnGoingMessage.Value,
                   this.Texts.Conversion_RecordingDialogMessage.Value,
                   this.Texts.Conversion_RecordingDialogButtonText.Value);
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the unit library.
        /// </summary>
        /// <returns>Returns unit service.</returns>
        public IUnitLibraryService UnitLibraryService
        {
            get
            {
                // The unit library service is resolved on first access and cached after that; a
                // null result is resolved again on the next access.
                if (this.unitLibraryService == null)
                {
                    IServiceManager serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
                    unitLibraryService = serviceManager.Get<IUnitLibraryService>().Service;
                }

                return this.unitLibraryService;
            }
        }

        /// <summary>
        /// Resets the arguments of all pages.
        /// </summary>
        private void ResetPageArguments()
        {
            foreach (var page in Pages.OfType<PageContractWithArguments>())
            {
                page.ResetArguments();
            }
        }

        /// <summary>
        /// Reads the current access role info and publishes the wizard state.
        /// </summary>
        /// <returns>Returns <c>true</c> if the access role info could be read.</returns>
        private async Task<bool> ReadAccessRoleInfo()
        {
            IServiceManager serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
            // The status service handle is disposed at the end of the block, so the role must be
            // read inside it.
            using (serviceManager.Get<IWriteLockStatusService>(out IWriteLockStatusService writeLockStatusService))
            {
                var (streamResult, roleInfo) = await writeLockStatusService.GetCurrentAccessRoleInfo();
                // On failure the previous role stays in place and no state is published.
                if (streamResult.IsSuccess)
                {
                    this.accessRoleInfo = roleInfo;
                    AccessRoleRead();
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
