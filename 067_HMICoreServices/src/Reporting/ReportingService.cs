using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HandlebarsDotNet;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Internationalization;
using HMI.Core.Services.ModelInfo;
using HMI.Core.Services.Reporting.Contract;
using HMI.Core.Services.Reporting.ServiceModel;
using HMI.Core.Utils;
using ReportGenerator;

namespace HMI.Core.Services.Reporting
{
    /// <summary>
    /// A reporting service to format and generate a report for a given model and its values.
    /// </summary>
    public partial class ReportingService : Service<IReportingServiceContract>, IReportingService
    {
        /// <summary>
        /// A constant to provide an amount of progress to be reported in generate report.
        /// </summary>
        private const int OverviewProgressPercentage = 10;

        /// <summary>
        /// A constant to provide an amount of progress to be reported in generate report.
        /// </summary>
        private const int DevicesParamsProgressPercentage = 80;

        /// <summary>
        /// A constant to provide an amount of progress to be reported in generate report.
        /// </summary>
        private const int PerImageProgressPercentage = 5;

        /// <summary>
        /// A constant to provide an amount of progress to be reported in generate report.
        /// </summary>
        private const int ImagesProgressPercentage = 5;

        /// <summary>
        /// A constant to overall 100 percentage.
        /// </summary>
        private const int OverallProgressPercentage = 100;

        /// <summary>
        /// A member that holds the core services resource manager instances.
        /// </summary>
        private readonly HMICoreServicesTexts coreServicesTextResourceManager;

        /// <summary>
        /// A member that holds the <see cref="DynamicReportGenerator"/> instance.
        /// </summary>
        private DynamicReportGenerator dynamicReportGenerator;

        /// <summary>
        /// A member variable, that holds a <see cref="ReportingService"/> overall progress.
        /// </summary>
        private int overallProgress;

        /// <summary>
        /// A constant that holds the date time format used in the report.
        /// </summary>
        private const string DateTimeFormatString = "dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// A member that holds report data.
        /// </summary>
        private readonly ReportData reportingServiceData = new ReportData();

        /// <summary>
        /// A member that holds the service manager instance.
        /// </summary>
        private readonly IServiceManager serviceManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingService"/> class. 
        /// </summary>
        /// <param name="context">Reference to the service framework context.</param>
        public ReportingService(IContext context) : base(context, ServiceFunctionality.Reporting)
        {
            serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
            this.coreServicesTextResourceManager = Context.TextResourceManager.HMICoreServicesTexts();
        }

        /// <inheritdoc />
        public override void OnInitializing()
        {
            base.OnInitializing();
            // This is Handlebars' global configuration, so the custom encoder applies to every
            // template rendered in the process, not just reports.
            Handlebars.Configuration.TextEncoder = new ReportTextEncoder();
        }

        /// <inheritdoc />
        public override bool RequiresLock(Type serviceType)
        {
            // This service never asks other services for write locks.
            return false;
        }

        /// <inheritdoc />
        public async Task<(OperationResult<ReportStatus> result, Stream reportDocumentStream)> GenerateReport(
            Action<int> reportProgressCallback,
            CancellationToken cancellationToken,
            IEnumerable<Uri> imageAttachments = null)
        {
            this.overallProgress = 0;
            reportProgressCallback(overallProgress);
            // Suspending cyclic services for the whole generation keeps the device quiet while its
            // data is read. Disposing the handle resumes them on every exit path, including the
            // early returns and the caught exception.
            await using (await this.serviceManager.SuspendCyclicServicesAsync())
            {
                Stream generatedReportStream = null;
                OperationResult<ReportStatus> generateReportStatus = OperationResult.Success(ReportStatus.None);
                try
                {
                    List<InternalReportStatus> statuses =
                        await this.CheckStatusAsync(reportProgressCallback, cancellationToken);

                    foreach (InternalReportStatus status in statuses)
                    {
                        switch (status)
                        {
                            case InternalReportStatus.FailureHeaderDataMissing:
                                // Missing header data still yields a report, marked as partial
                                // success. Later statuses may overwrite this value.
                                generateReportStatus = OperationResult.Success(ReportStatus.PartialSuccess);
                                break;
                            case InternalReportStatus.FailureMenuContentMissing:
                                // Missing menu content aborts with no stream. This return fires
                                // even when a header failure set partial success earlier in the
                                // loop, because a failure takes precedence over a partial result.
                                return (OperationResult.Failure(ReportStatus.None), null);
                        }
                    }

                    // only do generation if the request was not cancelled
                    if (cancellationToken.IsCancellationRequested)
                    {
                        // A cancelled run returns a null stream, because the generator has not
                        // been created at this point.
                        return (OperationResult.Canceled(ReportStatus.None), generatedReportStream);
                    }

                    // A new generator is built on every call in the current UI language, so no
                    // content from an earlier report carries over.
                    this.dynamicReportGenerator =
                        new DynamicReportGenerator(Context.TextResourceManager.CurrentLanguage);

                    this.dynamicReportGenerator.AddReportHeader(this.reportingServiceData.ReportHeader.DeviceName,
                        this.reportingServiceData.ReportHeader.CompanyLogo);
                    this.dynamicReportGenerator.AddReportFooter(this.reportingServiceData.ReportHeader.CompanyUrl);
                    this.dynamicReportGenerator.AddReportTitle(
                        this.coreServicesTextResourceManager.Report_TitleBeginning.Value + @" " +
                        this.reportingServiceData.ReportHeader.DeviceName);
                    // The overview parameters must be copied before AddDeviceOverview runs,
                    // because that method reads them from the report data.
                    this.reportingServiceData.OverviewDeviceParameters = this.Contract.OverviewDeviceParameters;
                    this.AddDeviceOverview();
                    // The table of contents is placed after the overview, so the overview sits
                    // ahead of it and the content and parameter sections follow it.
                    this.dynamicReportGenerator.AddTableOfContents();
                    this.AddReportContent();
                    foreach (var menuItem in this.reportingServiceData.MenuItems)
                    {
                        if (menuItem != null)
                        {
                            this.AddDeviceParameters(menuItem, 1);
                        }
                    }

                    //Image attachments
                    if (imageAttachments?.Any() == true)
                    {
                        this.AddImageAttachments(imageAttachments, reportProgressCallback);
                    }

                    generatedReportStream = this.dynamicReportGenerator.GenerateReport(ReportFormat.HTML);
                    // The bar is forced to 100 here, because the partial steps (10 + up to 80 + 5
                    // + 5) need not add up exactly.
                    reportProgressCallback(OverallProgressPercentage);
                }
                catch (Exception exception)
                {
                    generateReportStatus = OperationResult.Failure(ReportStatus.FailureUnknown);
                    this.Logger.Error("Report generation failed!", exception, lineNumber: 130);
                }

                return (generateReportStatus, generatedReportStream);
            }
        }

        /// <summary>
        /// The main method that controls reporting.
        /// </summary>
        /// <param name="reportProgressCallback">The method to provide progress structure to be assigned according to enumeration.</param>
        /// <param name="cancellationToken">>The token used to cancel report generation operation.</param>
        /// <returns>The list of statuses collected while gathering the report data.</returns>
        private async Task<List<InternalReportStatus>> CheckStatusAsync(Action<int> reportProgressCallback,
            CancellationToken cancellationToken)
        {
            // The list always starts with Success. Failures are appended after it, so callers must
            // scan every entry rather than only the first.
            List<InternalReportStatus> reportStatuses = new() { InternalReportStatus.Success };

            ReportHeader reportHeader = new ReportHeader();
            // Set current date time
            reportHeader.ReportDateTime = DateTime.Now.ToString(DateTimeFormatString);

            bool success = true;

            #region Get all device information as report header data.

            (success, ReportHeaderProviderData reportHeaderProviderData) =
                await this.GetReportHeaderDataAsync(cancellationToken);

            if (success && reportHeaderProviderData != null)
            {
                // Get the device serial number
                reportHeader.DeviceSerialNumber = reportHeaderProviderData.DeviceSerialNumber;

                // Get the current DTM type
                reportHeader.DtmType = reportHeaderProviderData.DtmType;

                // Get the current device tag
                reportHeader.DeviceTag = reportHeaderProviderData.DeviceTag;

                // Get the current device name
                reportHeader.DeviceName = reportHeaderProviderData.DeviceName;

                // Get the current application name
                reportHeader.ApplicationName = reportHeaderProviderData.ApplicationName;

                // Get the Company Logo
                reportHeader.CompanyLogo = reportHeaderProviderData.CompanyLogo;

                // Change progress value to Overview percentage
                this.overallProgress += OverviewProgressPercentage;

                // Get the Company URL
                reportHeader.CompanyUrl = reportHeaderProviderData.CompanyUrl;

                // Get device image
                reportHeader.DeviceImage = reportHeaderProviderData.DeviceImage;
            }
            else
            {
                this.Logger.Error("GenerateAndSaveReport => failed to retrieve data for the Header in report.");
                success = false;
            }

            #endregion

            // Set the report status to failure header data is missing ...
            if (!success)
            {
                reportStatuses.Add(InternalReportStatus.FailureHeaderDataMissing);
            }

            reportProgressCallback(this.overallProgress);

            // Cancel the report generation only just before we go for it...
            if (cancellationToken.IsCancellationRequested)
            {
                // An early return leaves ReportHeader in the report data unset for this run. The
                // caller then sees the token cancelled and returns without generating.
                return reportStatuses;
            }

            success = true;

            #region Get all the report content.

            // get all the Report content
            (success, var reportContentProvidersDataDictionary) =
                await this.GetAllReportContentAsync(reportProgressCallback, cancellationToken);

            if (success && reportContentProvidersDataDictionary != null)
            {
                this.reportingServiceData.ReportContentProvidersDataDictionary =
                    reportContentProvidersDataDictionary;
            }
            else
            {
                this.Logger.Error("GenerateAndSaveReport => failed to retrieve data for Report content providers.");
                success = false;
            }

            #endregion

            // Set the report status to failure menu content is missing ...
            if (!success)
            {
                reportStatuses.Add(InternalReportStatus.FailureMenuContentMissing);
            }

            // Cancel the report generation only just before we go for it...
            if (cancellationToken.IsCancellationRequested)
            {
                return reportStatuses;
            }

            #region Get the device parameters tree

            success = true;
            try
            {
                using (this.serviceManager.Get<IModelInfoService>(out IModelInfoService modelInfos))
                {
                    var menuItems = new List<MenuItem>();
                    menuItems.AddRange(await modelInfos.GetMenuItems(false));

                    if (menuItems.Count() > 0)
                    {
                        this.reportingServiceData.MenuItems = menuItems;
                        // Menu items add a fixed 5 on top of the 80 spread across the content
                        // providers.
                        this.overallProgress += 5;
                        reportProgressCallback(this.overallProgress);
                    }
                    else
                    {
                        this.Logger.Error("Device model item childrens are empty!");
                        success = false;
                    }
                }
            }
            catch (ServiceManagerException serviceManagerException)
            {
                this.Logger.Error(
                    "Attempt to get the single instance of Modelinfo service, failed, because the service is not available.",
                    serviceManagerException);
                success = false;
            }

            #endregion

            // One of the above steps failed. Set the status to missing menu content.
            if (!success)
            {
                reportStatuses.Add(InternalReportStatus.FailureMenuContentMissing);
            }

            // The header is stored only when all gathering steps ran to completion, even when some
            // of them failed.
            this.reportingServiceData.ReportHeader = reportHeader;

            return reportStatuses;
        }

        /// <summary>
        /// Adds the device overview to the report document.
        /// </summary>
        private void AddDeviceOverview()
        {
            this.dynamicReportGenerator.AddBeginningOfOverviewSection();

            var headlessTable = new List<List<string>>()
            {
                new()
                {
                    this.coreServicesTextResourceManager.Report_Date.Value,
                    this.reportingServiceData.ReportHeader.ReportDateTime
                },
                new()
                {
                    this.coreServicesTextResourceManager.Report_DeviceTag.Value,
                    this.reportingServiceData.ReportHeader.DeviceTag
                },
                new()
                {
                    this.coreServicesTextResourceManager.Report_Application.Value,
                    this.reportingServiceData.ReportHeader.ApplicationName +
                    (this.reportingServiceData.ReportHeader.DtmType != null
                        ? " - " + this.reportingServiceData.ReportHeader.DtmType
                        : "")
                },
                new()
                {
                    this.coreServicesTextResourceManager.Report_SerialNumber.Value,
                    this.reportingServiceData.ReportHeader.DeviceSerialNumber
                }
            };

            this.dynamicReportGenerator.AddHeadlessTableAndImage(headlessTable,
                this.reportingServiceData.ReportHeader.DeviceImage);

            if (this.reportingServiceData.OverviewDeviceParameters.Any())
            {
                this.InsertOverviewParameters(this.reportingServiceData.OverviewDeviceParameters);
            }

            this.dynamicReportGenerator.AddEndingOfOverviewSection();
        }

        /// <summary>
        /// Adds Overview parameters to reported document.
        /// <paramref name="overviewDeviceParameters"/> overview device parameters
        /// </summary>
        private void InsertOverviewParameters(IEnumerable<IArgument> overviewDeviceParameters)
        {
            // The heading and introductory text are written before the empty check, so they appear
            // even when no parameters follow.
            this.dynamicReportGenerator.AddHeading(HeadingLevel.Heading3,
                this.coreServicesTextResourceManager.Report_DeviceParametersOverviewHeading.Value);

            this.dynamicReportGenerator.AddParagraph(this.coreServicesTextResourceManager
                .Report_DeviceParametersOverviewText.Value);

            if (overviewDeviceParameters == null || overviewDeviceParameters.Count() == 0)
            {
                return;
            }

            var headlessTable = new List<List<string>>();
            foreach (var overviewDeviceParameter in overviewDeviceParameters)
            {
                headlessTable.Add(new()
                {
                    overviewDeviceParameter.Label.Value,
                    overviewDeviceParameter.DisplayValue +
                    (string.IsNullOrEmpty(overviewDeviceParameter.Unit) ? "" : " " + overviewDeviceParameter.Unit)
                });
            }

            this.dynamicReportGenerator.AddHeadlessTable(headlessTable);
        }

        /// <summary>
        /// Adds the device parameters to the report document.
        /// </summary>
        private void AddDeviceParameters(MenuItem parentMenuItem, int level)
        {
            // Children must be a List<MenuItem>, because the cast requires that exact type. A null
            // Children makes this item a leaf, so nothing is written.
            List<MenuItem> menuItems = (List<MenuItem>)parentMenuItem.Children;
            if (menuItems is null)
            {
                return;
            }

            // Any item with non-null Children counts as a sub-menu, even an empty one. Such items
            // are recursed into, never listed as parameters.
            List<MenuItem> subMenuItems = menuItems.FindAll(item => item.Children != null);
            // Buttons are left out of the report entirely.
            List<MenuItem> parameters = menuItems.FindAll(item => !subMenuItems.Contains(item) && !item.IsButton);
            bool everyParameterIsSeparator = ContainsOnlySeparators(parameters);

            // A heading is only written when a sub-menu or a real parameter follows it, so a menu
            // holding nothing but separators leaves no empty heading. The level becomes the
            // heading level: top-level items are 1, and each nesting adds 1.
            if (subMenuItems.Count > 0 || (parameters.Count > 0 && !everyParameterIsSeparator))
            {
                this.dynamicReportGenerator.AddHeading((HeadingLevel)level, parentMenuItem.Label);
            }

            if (parameters.Count > 0)
            {
                if (everyParameterIsSeparator == false)
                {
                    string tableHeading = null;
                    //Creates a headless table for parameters having a same parent node
                    List<List<string>> headlessTable = new List<List<string>>();
                    foreach (MenuItem menuItem in parameters)
                    {
                        // A separator closes the table built so far and its label becomes the
                        // heading of the next table. If two separators are adjacent, the first
                        // label is dropped, because no rows were collected under it.
                        if (menuItem.IsSeparator)
                        {
                            if (headlessTable.Count > 0)
                            {
                                this.dynamicReportGenerator.AddHeadlessTable(headlessTable, tableHeading);
                                tableHeading = null;
                            }

                            tableHeading = menuItem.Label;
                            headlessTable = new List<List<string>>();
                        }
                        else
                        {
                            // The unit is appended after a space only when one is set. For
                            // example, a value of 20 with unit mA gives "20 mA".
                            headlessTable.Add(new List<string>()
                            {
                                menuItem.Label,
                                menuItem.Value +
                                (string.IsNullOrEmpty(menuItem.Unit) ? "" : " " + menuItem.Unit)
                            });
                        }
                    }

                    if (headlessTable.Count > 0)
                    {
                        this.dynamicReportGenerator.AddHeadlessTable(headlessTable, tableHeading);
                    }
                }
            }

            if (subMenuItems.Count > 0)
            {
                foreach (MenuItem menuItem in subMenuItems)
                {
                    this.AddDeviceParameters(menuItem, level + 1);
                }
            }
        }

        /// <summary>
        /// Checks whether the menu items contain only separators.
        /// </summary>
        /// <param name="menuItems"> List of MenuItem entries</param>
        /// <returns>A boolean value, if the list contains only separators returns <see langword="true"/>; otherwise, <see langword="false"/>.</returns>
        private static bool ContainsOnlySeparators(List<MenuItem> menuItems)
        {
            // An empty list also counts as only separators (0 == 0), so a node without parameters
            // writes no table.
            List<MenuItem> separators = menuItems.FindAll(item => item.IsSeparator);
            return menuItems.Count == separators.Count;
        }

        /// <summary>
        /// Adds the image attachments to the report.
        /// </summary>
        /// <param name="imageAttachmentsUris">The image attachments uris.</param>
        /// <param name="reportProgressCallback">An <see cref="Action{T}"/> service reference instance.</param>
        private void AddImageAttachments(IEnumerable<Uri> imageAttachmentsUris, Action<int> reportProgressCallback)
        {
            this.dynamicReportGenerator.AddHeading(HeadingLevel.Heading1, this.coreServicesTextResourceManager
                .Report_ImageAttachmentsHeading.Value);
            foreach (Uri imageAttachmentUri in imageAttachmentsUris)
            {
                // The copy is rewound so the generator reads from the start. It is not disposed
                // here, because the generator still holds it until the report is generated.
                var localMemoryStream = new MemoryStream();
                using (var fileStream = File.OpenRead(imageAttachmentUri.LocalPath))
                {
                    fileStream.CopyTo(localMemoryStream);
                    localMemoryStream.Seek(0, SeekOrigin.Begin);
                }

                this.dynamicReportGenerator.AddFigure(localMemoryStream, Path.GetFileName(imageAttachmentUri.LocalPath));
            }

            // The images add a single fixed 5 in total, no matter how many are attached.
            this.overallProgress += ImagesProgressPercentage;
            reportProgressCallback(this.overallProgress);
        }

        /// <summary>
        /// A method that obtains report header data.
        /// </summary>
        /// <returns>Returns operation result success if all header data found; otherwise false.</returns>
        private async Task<(bool IsSuccess, ReportHeaderProviderData ProviderData)> GetReportHeaderDataAsync(
            CancellationToken cancellationToken)
        {
            try
            {
                using var headerProvider =
                    this.serviceManager.Get<IReportHeaderProvider>(this.Contract.ReportHeaderProviderId);
                (bool isSuccess, ReportHeaderProviderData providerData) =
                    await headerProvider.Service.GetReportHeaderDataAsync(cancellationToken);
                // The provider reference is released on every path when this block is left.
                if (isSuccess)
                {
                    return (isSuccess, providerData);
                }
            }
            catch (ServiceLockedException exception)
            {
                // Only a locked service is handled here. Any other exception propagates to
                // GenerateReport and ends as FailureUnknown.
                this.Logger.Error(exception.Message, exception, lineNumber: 407);
            }

            return (false, null);
        }

        /// <summary>
        /// A method that obtains all report content data.
        /// </summary>
        /// <param name="reportProgressCallback">An <see cref="Action{T}"/> service reference instance.</param>
        /// <param name="cancellationToken"> An optional <see cref="CancellationToken"/> instance.</param>
        /// <returns>Returns operation result success and the collected data of the report content providers.</returns>
        private async Task<(bool IsSuccess, Dictionary<string, ReportContentProviderData> ProvidersData)>
            GetAllReportContentAsync(Action<int> reportProgressCallback, CancellationToken? cancellationToken = null)
        {
            int stepsPercentage = 0;
            int stepsProgress = 0;
            IList<(ServiceReference<IReportContentProvider> Service, string ReportContentProviderName)>
                reportContentProviders = await this.GetReportContentProvidersAsync();
            var reportContentProvidersDataDictionary = new Dictionary<string, ReportContentProviderData>();
            int repoterContentProvidersCount = reportContentProviders.Count;
            for (int i = 0; i < reportContentProviders.Count; i++)
            {
                (ServiceReference<IReportContentProvider> Service, string ReportContentProviderName) reportContentProvider =
                    reportContentProviders[i];

                try
                {
                    // Cancellation is turned into an exception that the catch below swallows. The
                    // loop therefore keeps iterating, skips the remaining providers, and still
                    // disposes each reference in the finally block.
                    if (cancellationToken?.IsCancellationRequested == true)
                    {
                        throw new OperationCanceledException(cancellationToken.Value);
                    }

                    (bool IsSuccess, ReportContentProviderData ProviderData) =
                        await this.GetReportContentProviderDataAsync(reportContentProvider.Service.Service);

                    if (IsSuccess)
                    {
                        reportContentProvidersDataDictionary.Add(reportContentProvider.ReportContentProviderName,
                            ProviderData);

                        // Progress only advances for successful providers, but i + 1 also counts
                        // earlier failed ones, so the next success catches up. With 3 providers:
                        // 33% gives 26, 67% gives 54, and 100% gives 80 of the overall share.
                        this.UpdateProgress(ref stepsPercentage, ref stepsProgress, i + 1,
                            repoterContentProvidersCount);
                        reportProgressCallback(this.overallProgress);
                    }
                }
                catch (OperationCanceledException)
                {
                    this.Logger.Debug($"The operation is cancelled.");
                }
                finally
                {
                    reportContentProvider.Service.Dispose();
                }
            }

            // The result is always true, even when every provider failed or was cancelled. In that
            // case the dictionary is simply empty.
            return (true, reportContentProvidersDataDictionary);
        }

        /// <summary>
        /// Gets a reference to each report content provider named by the contract that has content
        /// to provide; references of providers without content are released at once.
        /// </summary>
        private async Task<IList<(ServiceReference<IReportContentProvider> Service, string ReportContentProviderName)>>
            GetReportContentProvidersAsync()
        {
            var reportContentProviders = new List<(ServiceReference<IReportContentProvider> Service, string ReportContentProviderName)>();
            foreach (string reportContentProviderId in this.Contract.ReportContentProviderIds ?? Enumerable.Empty<string>())
            {
                ServiceReference<IReportContentProvider> reportContentProvider =
                    this.serviceManager.Get<IReportContentProvider>(reportContentProviderId);
                if (await reportContentProvider.Service.CanProvideReportContent())
                {
                    reportContentProviders.Add((reportContentProvider, reportContentProvider.Service.ReportContentProviderName.Value));
                }
                else
                {
                    reportContentProvider.Dispose();
                }
            }

            return reportContentProviders;
        }

        /// <summary>
        /// A method to update the overall progress based on the completed steps.
        /// </summary>
        /// <param name="stepsPercentage">The percentage of the completed steps.</param>
        /// <param name="stepsProgress">The share of the overall progress reached by the completed steps.</param>
        /// <param name="completedSteps">Number of completed steps</param>
        /// <param name="totalSteps">Total number of steps</param>
        private void UpdateProgress(ref int stepsPercentage, ref int stepsProgress, int completedSteps, int totalSteps)
        {
            int previousStepsProgress = stepsProgress;
            // totalSteps is never 0 here, because this only runs inside a loop over at least one
            // provider.
            stepsPercentage = (int)Math.Round(completedSteps * 100d / totalSteps, 0);
            stepsProgress = (int)Math.Round(stepsPercentage * DevicesParamsProgressPercentage / 100d, 0);
            // Only the difference from the previous step is added, so rounding never builds up
            // across steps.
            this.overallProgress += stepsProgress - previousStepsProgress;
        }

        /// <summary>
        /// Gets the report content provider data asynchronous.
        /// </summary>
        /// <param name="reportContentProviderService">The report content provider service.</param>
        /// <returns>A kind of tuple instance that holds the report content provider instance and operation result flag.</returns>
        private async Task<(bool IsSuccess, ReportContentProviderData ProviderData)> GetReportContentProviderDataAsync(
            IReportContentProvider reportContentProviderService)
        {
            ReportContentProviderData providerData = null;
            bool operationSuccess = false;
            try
            {
                this.Logger.Debug(
                    $"Requesting {reportContentProviderService.ReportContentProviderName.Value}");

                (operationSuccess, providerData) = await reportContentProviderService.GetReportContentAsync();
            }
            catch (Exception)
            {
                // Any exception from a provider is treated as "no content", and that provider is
                // simply left out of the report.
                this.Logger.Debug("Provider has no content.");
                operationSuccess = false;
            }

            return (operationSuccess, providerData);
        }

        /// <summary>
        /// Adds the content of the report content providers to the report document.
        /// </summary>
        private void AddReportContent()
        {
            this.dynamicReportGenerator.AddHeading(HeadingLevel.Heading1,
                this.coreServicesTextResourceManager.Report_ReportContentProvidersSectionLabel.Value);

            foreach (KeyValuePair<string, ReportContentProviderData> reportContent in
                     this.reportingServiceData.ReportContentProvidersDataDictionary)
            {
                // The provider heading is written even when its data is null, so the provider
                // still appears in the report.
                this.dynamicReportGenerator.AddHeading(HeadingLevel.Heading2, reportContent.Key);
                ReportContentProviderData providerData = reportContent.Value;
                if (providerData == null)
                {
                    continue;
                }

                if (providerData.Header != null)
                {
                    // A header makes a full table even when there are no rows. Without a header, a
                    // headless table is written only when rows exist.
                    this.dynamicReportGenerator.AddTable(providerData.Header, providerData.Rows, null, false);
                }
                else if (providerData.Rows != null && providerData.Rows.Any())
                {
                    this.dynamicReportGenerator.AddHeadlessTable(providerData.Rows);
                }

                if (!string.IsNullOrEmpty(providerData.Html))
                {
                    this.dynamicReportGenerator.AddHtml(providerData.Html);
                }
            }
        }
    }
}
