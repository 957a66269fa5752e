using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CurrentOutputTrim.Service.Contract;
using CurrentOutputTrim.Service.Contract.HART;
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.Service.Internationalization;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events.SIL;
using HMI.Core.Services.SIL.ServiceModel;
using HMI.Core.Utils;
using LogLibrary;
using Prism.Events;
using Simulation.Service.API;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace CurrentOutputTrim.Service
{
    using TextResources = CurrentOutputTrim.Service.Resources.TextResources;

    /// <summary>
    ///     Inbetriebnahme Assistant to parameterize the Strom Trimming.
    /// </summary>
    public class CurrentOutputTrimService : Service<ICurrentOutputTrimServiceContract>, ICurrentOutputTrimingCalibrationService
    {
        private bool isSilModeActive;
        private readonly IServiceManager serviceManager;
        private readonly CurrentOutputTrimServiceTexts serviceTexts;
        private PageContract? currentPage;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CurrentOutputTrimService"/> class.
        /// </summary>
        /// <param name="context">The MeasurementService-Context, used internal to access central functionality like Session and Resources.</param>
        public CurrentOutputTrimService(IContext context) : base(context)
        {
            serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
            // The page list is copied once at construction, so its order sets navigation order and
            // its first and last entries bound the navigation checks.
            Pages = Contract.Pages.ToList();
            serviceTexts = Context.TextResourceManager.CurrentOutputTrimServiceTexts();
        }

        public override bool RequiresLock(Type serviceType)
        {
            // The service never asks for a lock, whatever the requesting service type is.
            return false;
        }

        public IList<PageContract> Pages { get; }

        public IUserInteraction? UserInteraction { get; set; }

        /// <summary>
        ///     Performs the device trimming (new zero value, new gain value).
        /// </summary>
        /// <returns>A <see cref="Task"/> for asynchronous programming.</returns>
        public async Task<OperationResult> WriteTrimmingValueAsync(TrimmingType trimmingType, double value)
        {
            TypedArgument<double> deviceTrimmingValue;
            double deviceMinTrimmingValue, deviceMaxTrimmingValue;
            if (trimmingType == TrimmingType.Low)
            {
                deviceTrimmingValue = Contract.ZeroTrimmingValue;
                deviceMinTrimmingValue = Contract.ZeroTrimmingValue.ValueRange.Min;
                deviceMaxTrimmingValue = Contract.ZeroTrimmingValue.ValueRange.Max;
            }
            else
            {
                deviceTrimmingValue = Contract.GainTrimmingValue;
                deviceMinTrimmingValue = Contract.GainTrimmingValue.ValueRange.Min;
                deviceMaxTrimmingValue = Contract.GainTrimmingValue.ValueRange.Max;
            }

            // The range check is inclusive at both ends. An out-of-range value is rejected before
            // anything is sent, so the device never receives a value outside its own limits.
            if (deviceMinTrimmingValue <= value && value <= deviceMaxTrimmingValue)
            {
                deviceTrimmingValue.Value = value;
            }
            else
            {
                Logger.Error($"{nameof(value)} '{value}' is not within the device trimming range of dedicated  {deviceMinTrimmingValue}-{deviceMaxTrimmingValue}.");
                return OperationResult.Failure();
            }

            var result = await DeviceCommunication.WriteAsync(new[] { deviceTrimmingValue }, Id);
            if (result != RequestStatus.Success)
            {
                Logger.Error($"Exception during {nameof(WriteTrimmingValueAsync)} of the {nameof(Id)}: {value}.");
                return OperationResult.Failure();
            }

            var serviceResult = await CommitTrimmingAsync(trimmingType);
            if (serviceResult.IsSuccess == false)
            {
                Logger.Error($"Exception during {nameof(CommitTrimmingAsync)} of the {nameof(Id)}: {value}.");
                return serviceResult;
            }
            else
            {
                Logger.Info(TextResources.CurrentOutputTrimService_WriteTrimming);
            }

            // The result reflects both the value write and the commit. A failed commit is logged
            // and reported as the result.
            return new OperationResult(result);
        }

        /// <summary>
        ///     Sets the device into shot trimming current output state
        /// </summary>
        /// <returns>A <see cref="Task"/> for asynchronous programming.</returns>
        private async Task<OperationResult> ShotTrimmingCurrentAsync()
        {
            try
            {
                // The reference is disposed when this scope ends, which is only after the awaited
                // call has completed.
                using var simulationServiceReference = serviceManager.Get<ISimulationService>(out var simulationService);
                // The simulation is disabled for the current output, so the device leaves the
                // forced 4 mA or 20 mA state and returns to normal operation.
                return await simulationService.DisableSimulation(Contract.CurrentOutputSimulationId, true);
            }
            catch (Exception exception)
            {
                // Errors are logged and converted into a failure result, so navigation and cancel
                // paths never throw because of the simulation service.
                Logger.Error($"Exception during {nameof(ShotTrimmingCurrentAsync)}.", exception);
                return OperationResult.Failure();
            }
        }

        /// <summary>
        ///     Sets the device into test a specific trimming current output state
        /// </summary>
        /// <returns>A <see cref="Task"/> for asynchronous programming.</returns>
        private async Task<OperationResult> TestTrimmingCurrentAsync(double tempCurrentValue)
        {
            try
            {
                using var simulationServiceReference = serviceManager.Get<ISimulationService>(out var simulationService);
                // The test current is given in mA, taken from PageChanged: 4 for the low page and
                // 20 for the high page.
                return await simulationService.EnableSimulation(Contract.CurrentOutputSimulationId, tempCurrentValue, true);
            }
            catch (Exception exception)
            {
                Logger.Error($"Exception during {nameof(TestTrimmingCurrentAsync)}.", exception);
                return OperationResult.Failure();
            }
        }

        /// <summary>
        ///     Commits the written trimming value in the device.
        /// </summary>
        /// <returns>A <see cref="Task"/> for asynchronous programming.</returns>
        private async Task<OperationResult> CommitTrimmingAsync(TrimmingType trimmingType)
        {
            if (Contract.CommitZeroTrimming is null || Contract.CommitGainTrimming is null)
            {
                Logger.Warn("Committing the trimming is not supported by the device.");
                return OperationResult.Success();
            }

            var trimmingValue = trimmingType == TrimmingType.Low ? Contract.CommitZeroTrimming : Contract.CommitGainTrimming;
            var result = await DeviceCommunication.WriteAsync(new[] { trimmingValue }, Id);
            if (result != RequestStatus.Success)
            {
                Logger.Error($"Exception during {nameof(CommitTrimmingAsync)}.");
            }

            return new OperationResult(result);
        }

        /// <inheritdoc/>
        public bool? AllowUserToSendDataToDevice
        {
            get
            {
                // Only the two trimming pages can enable sending. Every other page, including no
                // page at all, returns false rather than null.
                return currentPage switch
                {
                    TrimmingLowPageContract trimmingLowPage => trimmingLowPage.IsSendToDeviceButtonEnabled,
                    TrimmingHighPageContract trimmingHighPage => trimmingHighPage.IsSendToDeviceButtonEnabled,
                    _ => false
                };
            }
        }

        /// <inheritdoc/>
        public Task ApplyConfiguration()
        {
            return Task.CompletedTask;
        }

        /// <inheritdoc/>
        public void InitializeServiceConfiguration() { }

        /// <inheritdoc/>
        public bool IsWizardAvailable() { return true; }

        /// <summary>
        ///     Reads the wizard Configuration.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> for asynchronous programming.</returns>
        public async Task<OperationResult<bool>> ReadConfiguration()
        {
            try
            {
                UserInteraction?.ShowProgress(ProgressType.Read);
                using var silStatusService = serviceManager.Get<ISILStatusService>();
                var (operationResult, silState) = await silStatusService.Service.ReadCurrentSILState();
                // The progress indicator is hidden when the read returns. If the read throws,
                // the catch hides it.
                UserInteraction?.HideProgress();

                if (operationResult.IsSuccess == false)
                {
                    // A failed read is turned into an exception so that the catch below handles
                    // both a failed read and a thrown call the same way.
                    throw new Exception(string.Format(TextResources.GeneralService_ErrorMessageReadSilModeFailed, operationResult));
                }

                // Only an exact Active state locks navigation. Any other state read successfully
                // leaves the wizard usable.
                isSilModeActive = silState == DeviceSILState.SafeOperation;
                if (isSilModeActive)
                {
                    UserInteraction?.ShowNotification(WizardNotificationType.Warning, serviceTexts.SilModeActiveTitle.Value, serviceTexts.SilModeActiveMessage.Value, true);
                }

                return OperationResult.Success(true);
            }
            catch (Exception exception)
            {
                // If the safety state cannot be read, the configuration read fails and
                // isSilModeActive keeps its previous value.
                UserInteraction?.HideProgress();
                Logger.Error(TextResources.GeneralService_ErrorMessageReadSilMode, exception, nameof(CurrentOutputTrimService));
                return OperationResult.Failure(false);
            }
        }

        /// <summary>
        ///     Cancels the wizard Configuration.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> for asynchronous programming.</returns>
        public async Task<OperationResult<bool>> CancelConfiguration()
        {
            UserInteraction?.ShowProgress(ProgressType.Write);
            await ShotTrimmingCurrentAsync();

            // Pages are reset only after the output has been returned to normal, so the next run
            // starts with empty entries and the device is no longer held at 4 mA or 20 mA.
            Pages.ToList().ForEach(page => page.Reset());
            UserInteraction?.HideProgress();
            return OperationResult.Success(true);
        }

        /// <summary>
        ///     Finishes the wizard .
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> for asynchronous programming.</returns>
        public async Task<OperationResult<bool>> FinishConfiguration()
        {
            UserInteraction?.ShowProgress(ProgressType.Write);
            try
            {
                TrimmingType trimmingType;
                IArgument trimmingArgument;
                switch (currentPage)
                {
                    case TrimmingLowPageContract trimmingLowPage:
                        trimmingType = TrimmingType.Low;
                        trimmingArgument = trimmingLowPage.Arguments.First();
                        break;
                    case TrimmingHighPageContract trimmingHighPage:
                        trimmingType = TrimmingType.High;
                        trimmingArgument = trimmingHighPage.Arguments.First();
                        break;
                    default:
                        // Any page other than a trimming page has nothing to write, so finishing
                        // from it succeeds without talking to the device.
                        return OperationResult.Success(true);
                }

                try
                {
                    // A comma is turned into a dot before parsing with the invariant culture, so
                    // both "0,05" and "0.05" parse as 0.05. NumberStyles.Any also accepts
                    // thousands separators, currency symbols and exponents.
                    if (!double.TryParse(trimmingArgument.Value.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out var trimmingValue))
                    {
                        // This exception is caught by the inner handler, so an unparsable entry
                        // ends the wizard as canceled rather than failed.
                        throw new Exception("The trimming value '" + trimmingArgument.Value + "' is not a valid number.");
                    }

                    var result = await WriteTrimmingValueAsync(trimmingType, trimmingValue);
                    return new OperationResult<bool>(result.Status, result.IsSuccess);
                }
                catch (Exception exception)
                {
                    Logger.Error($"Exception during {nameof(FinishConfiguration)}.", exception);
                    return OperationResult.Canceled<bool>(false);
                }
            }
            finally
            {
                UserInteraction?.HideProgress();
            }
        }

        /// <summary>
        ///     Is triggered when the current page is changed.
        ///     Allows services to contribute additional content.
        /// </summary>
        /// <param name="oldPage">The old page.</param>
        /// <param name="newPage">The new page.</param>
        /// <param name="moveForward">Indicates whether to move forward or backward.</param>
        /// <returns>The updated page.</returns>
        public async Task<OperationResult<PageContract>> PageChanged(PageContract oldPage, PageContract newPage, bool moveForward)
        {
            // The current page is recorded before the simulation runs, so
            // AllowUserToSendDataToDevice and FinishConfiguration already act on the new page even
            // while the output is still switching.
            currentPage = newPage;
            var pageResult = new OperationResult<PageContract>(RequestStatus.Success, currentPage);
            var simulationResult = OperationResult.Success();
            // Each page maps to an output state: the low page drives 4 mA, the high page drives 20
            // mA, and the complete page uses 0 as a marker meaning "stop simulating". Other pages
            // leave the output unchanged.
            double? simulationCurrent = currentPage switch
            {
                TrimmingLowPageContract => 4d,
                TrimmingHighPageContract => 20d,
                TrimmingCompletePageContract => 0d,
                _ => null
            };

            if (simulationCurrent.HasValue)
            {
                UserInteraction?.ShowProgress(ProgressType.Write);
                // A value of 0 is never sent as a current. It only selects disabling the
                // simulation, so the output returns to its normal measured value.
                if (simulationCurrent == 0d)
                {
                    simulationResult = await ShotTrimmingCurrentAsync();
                }
                else
                {
                    simulationResult = await TestTrimmingCurrentAsync(simulationCurrent.Value);
                }

                ShowSimulationNotification(currentPage, simulationResult);
                UserInteraction?.HideProgress();
            }

            UserInteraction?.OnPageSelected(currentPage, oldPage);
            // A failed simulation does not block the page change. The new page is still returned,
            // and only the status carries the failure.
            pageResult.Status = simulationResult.Status;
            pageResult.ExtendedStatus = currentPage;
            return pageResult;
        }

        /// <summary>
        ///     Informs the user about the outcome of the current output simulation of a page.
        /// </summary>
        /// <param name="page">The page that started the simulation.</param>
        /// <param name="simulationResult">The result of the simulation request.</param>
        private void ShowSimulationNotification(PageContract? page, OperationResult simulationResult)
        {
            var title = serviceTexts.Title.Value;
            WizardNotificationType notificationType;
            string message;
            if (simulationResult.IsSuccess)
            {
                notificationType = WizardNotificationType.Success;
                if (page is TrimmingLowPageContract)
                {
                    message = serviceTexts.Simulation4mAStarted.Value;
                }
                else if (page is TrimmingHighPageContract)
                {
                    message = serviceTexts.Simulation20mAStarted.Value;
                }
                else if (page is TrimmingCompletePageContract)
                {
                    message = serviceTexts.SimulationStopped.Value;
                }
                else
                {
                    // A successful result on a page without a simulation shows no notification.
                    // Such pages keep the default success result, so a page never reaches this
                    // branch with a failure.
                    return;
                }
            }
            else
            {
                notificationType = WizardNotificationType.Error;
                message = serviceTexts.SimulationFailed.Value;
            }

            UserInteraction?.ShowNotification(notificationType, title, message, false);
        }

        /// <summary>
        ///     Navigates to the next page.
        /// </summary>
        /// <param name="currentPage">The current page.</param>
        /// <returns>The next page.</returns>
        public async Task<OperationResult<PageContract>> GetNextPage(PageContract currentPage)
        {
            var currentIndex = Pages.IndexOf(currentPage);
            // The index is incremented before the bounds check. A page not found in Pages gives
            // -1, which becomes 0, so navigation restarts at the first page.
            if (++currentIndex < Pages.Count)
            {
                var newPage = Pages[currentIndex];
                return await PageChanged(currentPage, newPage, true);
            }

            return OperationResult.Failure<PageContract>(null);
        }

        /// <summary>
        ///     Navigates to the previous page.
        /// </summary>
        /// <param name="currentPage">The current page.</param>
        /// <returns>The previous page.</returns>
        public async Task<OperationResult<PageContract>> GetPreviousPage(PageContract currentPage)
        {
            var currentIndex = Pages.IndexOf(currentPage);
            // The index is decremented before the check, so the first page and any unknown page
            // (-1 becomes -2) both fail without a page change.
            if (--currentIndex >= 0)
            {
                var newPage = Pages[currentIndex];
                return await PageChanged(currentPage, newPage, false);
            }

            return OperationResult.Failure<PageContract>(null);
        }

        /// <summary>
        ///     Gets a value indicating whether the user can navigate to the next page from current one.
        /// </summary>
        /// <remarks>
        ///     This property is relevant to be updated when changing the current
        ///     page using <see cref="PageChanging"/> or <see cref="PageChanged"/>
        /// </remarks>
        /// <returns>true if the user can navigate to the next page from current one; false otherwise.</returns>
        public bool IsForwardNavigationEnabled(PageContract? currentPage)
        {
            // While the safety mode is active, both navigation directions stay locked for the
            // whole wizard. isSilModeActive is set only in ReadConfiguration.
            return isSilModeActive == false && currentPage is not null && currentPage != Pages.Last();
        }

        /// <summary>
        ///     Gets a value indicating whether the user can navigate to the previous page from current one.
        /// </summary>
        /// <remarks>
        ///     This property is relevant to be updated when changing the current
        ///     page using <see cref="PageChanging"/> or <see cref="PageChanged"/>.
        /// </remarks>
        /// <returns>true if the user can navigate to the previous page from current one; false otherwise.</returns>
        public bool IsBackwardNavigationEnabled(PageContract? currentPage)
        {
            return isSilModeActive == false && currentPage is not null && currentPage != Pages.First();
        }

        /// <summary>
        ///     Gets a value indicating whether the user view allows the naviation to the next Page. The data check happens in the Wizard.ViewModel.
        /// </summary>
        /// <remarks>
        ///     This method is called to switch to a different wizard page. It
        ///     should only be called from wizard and for checking if changing
        ///     from specific page is allowed.
        /// </remarks>
        /// <returns>true if the user can continue on wizard; otherwise false.</returns>
        public bool IsConfigurationDataReady(PageContract? currentPage)
        {
            // Only the trimming pages report ready, because only they carry an entered value that
            // FinishConfiguration can write.
            return currentPage is TrimmingLowPageContract || currentPage is TrimmingHighPageContract;
        }

        /// <inheritdoc/>
        public Task<OperationResult<bool>> PageChanging(PageContract oldPage, PageContract newPage, bool moveForward)
        {
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <inheritdoc/>
        public IEnumerable<HistoryItem> GetHistoryItems(PageContract untilPageContract)
        {
            return Enumerable.Empty<HistoryItem>();
        }

        /// <inheritdoc/>
        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            base.OnContractUpdated(updatedArguments);
            // Tell the wizard about the change.
            eventAggregator.GetEvent<HMI.Core.Services.Events.Wizard.ParametersUpdatedEvent>().Publish(updatedArguments);
        }

        /// <summary>
        ///     Invoked when the wizard is closing.
        /// </summary>
        public async Task WizardClosing()
        {
            // Closing goes through cancel, so the output is released from simulation and the pages
            // are reset however the wizard ends.
            await CancelConfiguration();
        }
    }
}
