/*
 * Runs a device quick-setup wizard from start to finish. ReadConfiguration reads the device
 * configuration while cyclic services are paused, then loads the conversion-table context.
 * PageChanged prepares each page as the user moves through it, including building a conversion
 * table from the tank-shape or custom-formula page. FinishConfiguration writes everything back in
 * a fixed order, starts the quick-setup operation on the device, polls until it ends or stalls,
 * and then sets the synchronization flag. The isConversionWanted field is set when the user moves
 * forward off the adjustment page, and FinishConfiguration and the summary page both read it.
 */
namespace LevelBasicWizards.Services.QuickSetup.GDC
{
    using BasicWizardService.Contract;
    using BasicWizardService.Contract.Hmi;
    using BasicWizardService.Contract.ServiceModel;
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using Level.ConversionTable.Model;
    using LevelBasicWizardsServices.Contracts;
    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
    using LevelBasicWizardsServices.Contracts.QuickSetup;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Implements the quick setup wizard for GDC devices.
    /// </summary>
    internal class GdcQuickSetupService : QuickSetupServiceBase<global::LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC.IGdcQuickSetupServiceContract>
    {
        /// <summary>
        /// The time, in seconds, the operation completion status may stay unchanged before the operation is considered stalled.
        /// </summary>
        private const int OperationStatusTimeoutSeconds = 90;
 
        /// <summary>
        /// Set only when moving forward off an AdjustmentPageContract and never cleared on backward
        /// moves. It decides whether FinishConfiguration writes the default conversion unit, and it
        /// is passed to the summary page initialization.
        /// </summary>
        private bool isConversionWanted = false;

        /// <summary>
        /// The base is given ServiceFunctionality.Undefined; this service keeps no other
        /// construction state.
        /// </summary>
        public GdcQuickSetupService(HMI.Core.IContext context)
            : base(context, HMI.Core.ServiceFunctionality.Undefined)
        {
        }

        #region From WizardService<TContract>

        /// <inheritdoc />
        public override async Task<OperationResult<bool>> ReadConfiguration()
        {
            // The progress indicator is shown before the try block, so the finally block hides it
            // on every exit, including early returns.
            UserInteraction?.ShowProgress(ProgressType.Read);
            try
            {
                OperationResult<bool> readResult;

                IServiceManager serviceManager = (IServiceManager)Context.IoCContainer.Resolve(typeof(IServiceManager), null)!;
                // Cyclic services stay suspended for the whole block and resume when the awaited
                // handle is disposed, which also happens on an early return from inside the block.
                await using (await serviceManager.SuspendCyclicServicesAsync())
                {
                    readResult = await base.ReadConfiguration();
                    if (readResult.IsSuccess)
                    {
                        // The conversion-table context is loaded only after the base read
                        // succeeds; a failed or cancelled load is returned as it is, and
                        // IsServiceConfigured is left unchanged.
                        var loadResult = await this.LoadConversionTableContext(this.GetConversionTablePage()!);
                        if (loadResult.IsFailedOrCanceled)
                        {
                            return loadResult;
                        }

                        // The service is marked configured only when both the base read and the
                        // context load succeed.
                        this.IsServiceConfigured = true;
                    }
                }

                // A failed base read is returned here without setting IsServiceConfigured.
                return readResult;
            }
            finally
            {
                UserInteraction?.HideProgress();
            }
        }

        /// <inheritdoc />
        public override async Task<OperationResult<bool>> FinishConfiguration()
        {
            // The finally block hides this progress indicator on every exit path, successful or
            // not.
            UserInteraction?.ShowProgress(ProgressType.WriteLongOperation);

            try
            {
                RequestStatus requestStatus = RequestStatus.Failure;
                // This is reset to false only on the successful path near the end, so every early
                // failure return leaves it true.
                AllowUserToSendDataToDevice = true;

                // The result of this read is not checked; a failure here does not stop the finish
                // sequence.
                await ReadConversionTableSize();

                // When the current output may not be modified, the user must confirm before
                // anything is written. With no UserInteraction available the finish fails; if the
                // user declines, the result is Cancelled with the value true.
                if (!Contract.IsModifyingCurrentOutputAllowed())
                {
                    if (UserInteraction != null)
                    {
                        var userAction = await UserInteraction?.RequestUserAction(Texts.QuickSetup_CurrentOutputInformation.Value, Texts.QuickSetup_CurrentOutputInformationTitle.Value)!;
                        if (userAction != UserAction.Yes)
                        {
                            return new OperationResult<bool>(RequestStatus.Cancelled, true);
                        }
                    }
                    else
                    {
                        return new OperationResult<bool>(RequestStatus.Failure, false);
                    }
                }

                // All device writes and the operation polling run under one suspension of cyclic
                // services.
                IServiceManager serviceManager = (IServiceManager)Context.IoCContainer.Resolve(typeof(IServiceManager), null)!;
                await using (await serviceManager.SuspendCyclicServicesAsync())
                {
                    Logger.Info(Texts.QuickSetup_ReadCommunicationAreaForced.Value);

                    // This list collects arguments from argument pages further down, after the
                    // pages that write through their own services have finished.
                    var argumentGroups = new List<IArgument>();
                    // Visible pages that own a service write their own data first, in page order.
                    // The first failure stops the finish before any other write is made.
                    foreach (var item in this.Pages.OfType<PageContractWithService>())
                    {
                        if (item.IsVisible)
                        {
                            var pageWriteResult = await item.WriteData();
                            if (!pageWriteResult.IsSuccess)
                            {
                                Logger.Error(string.Format(Texts.QuickSetup_PageWriteFailedRequestStatus.Value, pageWriteResult.Status), null);
                                UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_PageContractWithServiceWriteFailed.Value, true);
                                return new OperationResult<bool>(RequestStatus.Failure, false);
                            }
                        }
                    }

                    // The default conversion unit is written only if the user chose conversion on
                    // the adjustment page.
                    if (isConversionWanted)
                    {
                        var defaultUnitsWriteResult = await this.WriteDefaultConversionUnit();
                        if (defaultUnitsWriteResult != RequestStatus.Success)
                        {
                            Logger.Error(string.Format(Texts.QuickSetup_FailedWriteDefaultUnits.Value, defaultUnitsWriteResult), null);
                            UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_WriteDefaultUnitsFailed.Value, true);
                            return new OperationResult<bool>(defaultUnitsWriteResult, false);
                        }
                    }

                    // OutputFunctionPv takes the value set in PageChanged. It is written only when
                    // the contract allows modifying the current output.
                    if (Contract.IsModifyingCurrentOutputAllowed())
                    {
                        var currentOutputWriteResult = await this.DeviceCommunication.WriteAsync(new[] { Contract.OutputFunctionPv }, this.Id, this.ActiveTransactionIds);
                        if (currentOutputWriteResult != RequestStatus.Success)
                        {
                            Logger.Error(string.Format(Texts.QuickSetup_FailedToWriteCurrentOutputParametersFailed.Value, currentOutputWriteResult), null);
                            UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_FailedToWriteCurrentOutput.Value, true);
                            return new OperationResult<bool>(currentOutputWriteResult, false);
                        }
                    }

                    {
                        // Arguments come only from pages that are both visible and not read-only;
                        // a null or empty set from a page is skipped.
                        foreach (var item in this.Pages.OfType<PageContractWithArguments>())
                        {
                            if (item.IsVisible)
                            {
                                if (!item.IsReadOnly)
                                {
                                    IEnumerable<IArgument>? pageArgs = item.GetConfigurationArguments();
                                    if (pageArgs != null)
                                        if (pageArgs.Any())
                                            argumentGroups.AddRange(pageArgs!);
                                }
                            }
                        }
                    }

                    // Finding no arguments at all counts as a failure. The page, default-unit and
                    // current-output writes made above stay on the device.
                    if (argumentGroups.Count == 0)
                    {
                        Logger.Error(Texts.QuickSetup_GetConfigurationArgumentsFailed.Value, null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_GetConfigurationArgumentsFailed.Value, true);
                        return new OperationResult<bool>(RequestStatus.Failure, false);
                    }

                    // All collected arguments go to the device in a single write call.
                    requestStatus = await this.DeviceCommunication.WriteAsync(argumentGroups.ToArray(), this.Id, this.ActiveTransactionIds);
                    if (requestStatus != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_WriteConfigurationArgumentsFailed.Value, requestStatus), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_WriteConfigurationParametersFailed.Value, true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // The local display length unit is made equal to the contract's LengthUnit
                    // before it is written.
                    var displayLengthUnitWriteResult = await this.WriteLocalDisplayLengthUnit();
                    if (displayLengthUnitWriteResult != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_WriteConfigurationParametersRequestStatus.Value, displayLengthUnitWriteResult), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_WriteLocalDisplayLengthUnitFailed.Value, true);
                        return new OperationResult<bool>(RequestStatus.Failure, false);
                    }

                    // The data state is set to complete and written before the operation is
                    // triggered.
                    Contract.QuickSetupDataState.Value = Contract.QuickSetupDataComplete;
                    requestStatus = await this.DeviceCommunication.WriteAsync(new[] { Contract.QuickSetupDataState }, Id, ActiveTransactionIds);
                    if (requestStatus != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_QuickSetupDataAvailableRequestStatus.Value, requestStatus), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_QuickSetupDataAvailableFailed.Value, true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // Writing the quick-setup operation type to the start trigger starts the
                    // device operation that the loop below polls.
                    Contract.StartOperationTrigger.Value = Contract.QuickSetupOperationType;
                    requestStatus = await this.DeviceCommunication.WriteAsync(new[] { Contract.StartOperationTrigger }, this.Id, this.ActiveTransactionIds);
                    if (requestStatus != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_StartOpBleRequestDeviceRequestStatus.Value, requestStatus), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_FailedToExecuteBleOpRequest.Value, true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // The stall check compares each read with the previous one. Because the
                    // starting value is -1, the first read restarts the stall timer unless the
                    // device reports -1.
                    int previousOperationCompletionStatus = -1;
                    DateTime previousOperationCompletionStatusUpdateDateTime = DateTime.Now;
                    do
                    {
                        requestStatus = await this.DeviceCommunication.ReadAsync(new[] { Contract.OperationCompletionStatus }, -1, this.Id, this.ActiveTransactionIds);

                        // Each round waits 800 ms after the read, so a status stuck at the same
                        // value fails after more than 90 seconds, which is at least 113 unchanged
                        // rounds.
                        await Task.Delay(800);

                        // The timer measures time since the status last changed, not since the
                        // operation started, so a status that keeps changing never hits the
                        // timeout.
                        if (previousOperationCompletionStatus == Contract.OperationCompletionStatus.Value)
                        {
                            TimeSpan span = DateTime.Now - previousOperationCompletionStatusUpdateDateTime;
                            if (span.TotalSeconds > OperationStatusTimeoutSeconds)
                            {
                                Logger.Error(string.Format(Texts.QuickSetup_OperationCompletionStatusStalled.Value, Contract.OperationCompletionStatus.Value), null);
                                UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, string.Format(Texts.QuickSetup_OperationStatusTimeoutReached.Value, Contract.OperationCompletionStatus.Value), true);
                                return OperationResult.Failure(false);
                            }
                        }
                        else
                        {
                            previousOperationCompletionStatusUpdateDateTime = DateTime.Now;
                        }

                        previousOperationCompletionStatus = Contract.OperationCompletionStatus.Value;
                    }
                    while (requestStatus == RequestStatus.Success && Contract.MapOperationStatus(Contract.OperationCompletionStatus.Value) == QuickSetupOperationStatus.InProgress);

                    // Any read failure, or a final mapped status other than Succeeded, fails the
                    // finish and reports the raw completion status value.
                    if (requestStatus != RequestStatus.Success || Contract.MapOperationStatus(Contract.OperationCompletionStatus.Value) != QuickSetupOperationStatus.Succeeded)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_RequestStatusParameterFailed.Value, requestStatus, Contract.OperationCompletionStatus.Value), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, string.Format(Texts.QuickSetup_RequestStatusParameterFailed.Value, Contract.OperationCompletionStatus.Value), true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // Once the operation succeeds, the synchronization parameters are read back
                    // from the device.
                    requestStatus = await this.DeviceCommunication.ReadAsync(Contract.SynchronizationParameters, -1, this.Id, this.ActiveTransactionIds);
                    if (requestStatus != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_ReadSyncParametersRequestStatus.Value, requestStatus), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_ReadSyncParametersFailed.Value, true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // The synchronization flag is written as 1 only after the synchronization
                    // parameters were read successfully.
                    Contract.SyncronizationFlag.Value = 1;
                    requestStatus = await this.DeviceCommunication.WriteAsync(new[] { Contract.SyncronizationFlag }, this.Id, this.ActiveTransactionIds);
                    if (requestStatus != RequestStatus.Success)
                    {
                        Logger.Error(string.Format(Texts.QuickSetup_WriteSyncFlagRequestStatus.Value, requestStatus), null);
                        UserInteraction?.ShowNotification(WizardNotificationType.Error, Texts.ConversionTable_ErrorNotificationTitle.Value, Texts.QuickSetup_WriteSyncFlagFailed.Value, true);
                        return new OperationResult<bool>(requestStatus, false);
                    }

                    // A failure reading the critical arguments returns Failure without showing a
                    // notification from this method.
                    var criticalArgumentsResult = await this.ReadCriticalArguments(CriticalArguments.Trigger.OnDemand);
                    if (!criticalArgumentsResult.IsSuccess)
                    {
                        return new OperationResult<bool>(RequestStatus.Failure, false);
                    }

                    Logger.Info(Texts.QuickSetup_ReadCommunicationAreaForced.Value);
                }

                // Reached only when every step above succeeded.
                AllowUserToSendDataToDevice = false;

                // Clearing the dirty flags means a later visit to the summary page leaves sending
                // disabled until some page is edited again.
                this.Pages.ToList().ForEach(page => page.IsDataDirty = false);

                // On this path requestStatus holds the status of the synchronization-flag write,
                // which is Success.
                return new OperationResult<bool>(requestStatus, true);
            }
            finally
            {
                UserInteraction?.HideProgress();
            }
        }

        /// <inheritdoc />
        public override async Task<OperationResult<PageContract>> PageChanged(PageContract previous, PageContract current, bool isForward)
        {
            if (isForward)
            {
                // Leaving the adjustment page forward does four things: it marks the tanks for
                // recreation, records the conversion choice, and maps the table type and the
                // current output from the application type.
                var previousAdjustmentPageContract = previous as AdjustmentPageContract;
                if (previousAdjustmentPageContract != null)
                {
                    var tankShapePageContract = this.GetTanksShapePage();
                    tankShapePageContract.RecreateTanks = true;
                    this.isConversionWanted = previousAdjustmentPageContract.IsConversionWantedTrue();
                    if (this.isConversionWanted)
                    {
                        // The conversion table type is derived from the application type only when
                        // conversion is wanted.
                        Contract.ConversionTableType.Value = Contract.MapTableTypeToApplicationType();
                    }

                    if (Contract.IsModifyingCurrentOutputAllowed())
                    {
                        // Entering the conversion-table page later overwrites this with the
                        // conversion output function.
                        Contract.OutputFunctionPv.Value = Contract.MapApplicationTypeToCurrentOutput();
                    }
                }

                // Leaving the application-type page forward lets the contract update the state of
                // its conversion-wanted parameter.
                if (previous is ApplicationTypePageContract)
                {
                    Contract.SetConversionWantedParameterState();
                }

                ConversionTablePageContract? conversionTablePage = current as ConversionTablePageContract;
                if (conversionTablePage != null)
                {
                    // The loss-of-precision message and validation readiness stay off while the
                    // table is rebuilt. Readiness returns below; the message is turned back on
                    // only after validation has run.
                    conversionTablePage.ShouldDisplayConversionLossOfPrecisionMessage = false;
                    conversionTablePage.IsDataReadyForValidation = false;
                    UserInteraction?.ShowProgress(ProgressType.Read);

                    // With the default conversion option the table is read from the device.
                    // Otherwise it is generated from the tank-shape or custom-formula page, and
                    // the minimum flow height is reset to 0 with its range taken from
                    // MinimumFlowHeightQs.
                    if (this.IsDefaultConversionOption())
                    {
                        await conversionTablePage.ReadData();
                    }
                    else
                    {
                        // The contract's conversion unit follows the unit held in the page's
                        // conversion-table context.
                        Contract.ConversionUnit.Value = conversionTablePage.ConversionTableContext.UnitsConversion.Value;
                        conversionTablePage.GenerateConversionTable(this.GenerateConversionTableDataPoints());
                        conversionTablePage.MinimumFlowHeightValue = 0;
                        conversionTablePage.MinimumFlowHeightRangeMin = GetMinimumFlowHeightRangeMin();
                        conversionTablePage.MinimumFlowHeightRangeMax = GetMinimumFlowHeightRangeMax();
                    }

                    // This runs on every forward entry into the conversion-table page, whatever
                    // IsModifyingCurrentOutputAllowed returns.
                    Contract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Conversion;

                    var tankShapePageContract = this.GetTanksShapePage();
                    // Clears the recreation flag set when leaving the adjustment page, once the
                    // table has been built.
                    tankShapePageContract.RecreateTanks = false;

                    UserInteraction?.HideProgress();

                    conversionTablePage.IsDataReadyForValidation = true;
                    conversionTablePage.ShouldDynamicControlsBeHidden = false;
                }
                else
                {
                    var summaryPageContract = current as SummaryPageContract;
                    if (summaryPageContract != null)
                    {
                        // Sending is allowed only if at least one page holds unsaved changes.
                        AllowUserToSendDataToDevice = Pages.Any(x => x.IsDataDirty);

                        ConversionTablePageContract tablePageContract = this.GetConversionTablePage();
                        summaryPageContract.ShouldDistanceBeConverted = false;
                        // The summary gets the conversion choice, the table context and the page's
                        // minimum flow height, and distance conversion is switched off.
                        summaryPageContract.InitializeNeededOuterArguments(UnitLibraryService, isConversionWanted, tablePageContract.ConversionTableContext, tablePageContract.MinimumFlowHeightValue);
                    }
                    else
                    {
                        var editUnitsPageContract = current as EditUnitsPageContract;
                        if (editUnitsPageContract != null)
                        {
                            ConversionTablePageContract conversionTablePageContract = this.GetConversionTablePage();
                            // Default units are synced with the conversion unit before the page
                            // reads the display unit. The range comes from the table, for example
                            // Y values 0, 250, null and 1000 give Conversion0 = 0 and
                            // Conversion100 = 1000.
                            Contract.SyncDefaultUnitsWithConversionUnit();
                            editUnitsPageContract.ConversionUnitModel = this.GetDisplayConversionUnit();
                            editUnitsPageContract.Conversion100.Value = this.GetMaxYValue(conversionTablePageContract.ConversionTableContext.Table.Items)!.Value;
                            editUnitsPageContract.ConversionTableMaxValue = editUnitsPageContract.Conversion100.Value;
                            editUnitsPageContract.Conversion0.Value = this.GetMinYValue(conversionTablePageContract.ConversionTableContext.Table.Items)!.Value;
                            editUnitsPageContract.DecimalsNumber = conversionTablePageContract.ConversionTableContext.ConvertedUnitDecimalNumber;
                        }
                    }
                }
            }
            else
            {
                // Moving backward off the conversion-table page hides its dynamic controls; moving
                // forward onto it shows them again.
                var previousConversionTablePage = previous as ConversionTablePageContract;
                if (previousConversionTablePage != null)
                {
                    previousConversionTablePage.ShouldDynamicControlsBeHidden = true;
                    previousConversionTablePage.ShouldDynamicControlsBeHidden = true;
                }

                // Moving backward off the adjustment page resets its conversion options and its
                // conversion-wanted value to 0. The isConversionWanted field keeps its last value
                // until the page is left forward again.
                var previousConversionOptionsPageContract = previous as AdjustmentPageContract;
                if (previousConversionOptionsPageContract != null)
                {
                    previousConversionOptionsPageContract.ConversionOptions.Value = 0;
                    previousConversionOptionsPageContract.IsConversionWanted.Value = 0;
                }
            }

            // Every page change, forward or backward, ends with notification and validation of the
            // current page. A page error is shown with an empty title, except on the
            // conversion-table page.
            this.UserInteraction?.OnPageSelected(current, previous);
            current.ValidateData();
            if (!current.IsDataValid)
            {
                if (current.PageError != null)
                {
                    if (!(current is ConversionTablePageContract))
                    {
                        this.UserInteraction?.ShowNotification(WizardNotificationType.Error, "", current.PageError.Value, false);
                    }
                }
            }

            // Turned back on only after ValidateData has run, so the message stays off during the
            // validation done on entry.
            var additionalConversionTablePage = current as ConversionTablePageContract;
            if (additionalConversionTablePage != null)
                additionalConversionTablePage.ShouldDisplayConversionLossOfPrecisionMessage = true;

            return new OperationResult<PageContract>(RequestStatus.Success, current);
        }

        /// <inheritdoc />
        public override async Task WizardClosing()
        {
            // Contract values are reset before the base closing logic runs.
            Contract.ResetParametersValues();
            await base.WizardClosing();
        }

        #endregion From WizardService<TContract>

        #region Report

        /// <summary>
        /// The report items come entirely from the summary page.
        /// </summary>
        protected override List<SummaryItem> GetReportItems(LevelBasicWizardsServices.Contracts.QuickSetup.Hmi.SummaryPageContract summaryPage)
        {
            var result = summaryPage.GetItemsForReport();

            return result;
        }

        #endregion Report

        #region Local methods

        /// <summary>
        /// Both predefined-tank modes take their points from the tank-shape page, and CustomFormula
        /// takes its points from the custom-formula page. Any other mode, or a missing page, gives
        /// an empty list.
        /// </summary>
        private IEnumerable<ConversionTableDataPoint> GenerateConversionTableDataPoints()
        {
            List<ConversionTableDataPoint> result = new List<ConversionTableDataPoint>();

            ConversionModeOptions currentConversionMode = this.GetConversionMode();

            switch (currentConversionMode)
            {
                case ConversionModeOptions.PreDefinedTanks:
                case ConversionModeOptions.PredefinedTanksOpenChannel:
                    {
                        TanksShapePageContract? tankShapePage = this.Pages.OfType<TanksShapePageContract>().FirstOrDefault();
                        if (tankShapePage != null)
                        {
                            result = tankShapePage.GenerateConversionTableDataPoints().ToList();
                        }
                    }
                    break;
                case ConversionModeOptions.CustomFormula:
                    {
                        CustomFormulaPageContract? customFormulaPage = this.Pages.OfType<CustomFormulaPageContract>().FirstOrDefault();
                        if (customFormulaPage != null)
                        {
                            result = customFormulaPage.GenerateConversionTableDataPoints().ToList();
                        }
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// The mode is taken from the first adjustment page, which must exist.
        /// </summary>
        private ConversionModeOptions GetConversionMode()
        {
            return this.Pages.OfType<AdjustmentPageContract>().FirstOrDefault()!.MapToConversionModeOptions();
        }

        /// <summary>
        /// On success the value read into MinimumFlowHeightQs is returned. On failure the result
        /// carries double.MinValue.
        /// </summary>
        public override async Task<OperationResult<double>> ReadMinimumFlowHeight()
        {
            var minimumFlowHeightReadingResult = await DeviceCommunication.ReadAsync(new[] { Contract.MinimumFlowHeightQs }, -1, Id, ActiveTransactionIds);

            if (minimumFlowHeightReadingResult != RequestStatus.Success)
            {
                return OperationResult.Failure<double>(double.MinValue);
            }

            return OperationResult.Success<double>(Contract.MinimumFlowHeightQs.Value);
        }

        /// <summary>
        /// The bounds come from the value range of the MinimumFlowHeightQs parameter, not from the
        /// device.
        /// </summary>
        public override double GetMinimumFlowHeightRangeMin()
        {
            return this.Contract.MinimumFlowHeightQs.ValueRange.Min;
        }

        public override double GetMinimumFlowHeightRangeMax()
        {
            return this.Contract.MinimumFlowHeightQs.ValueRange.Max;
        }

        /// <summary>
        /// The choice comes from the first adjustment page, which must exist.
        /// </summary>
        private bool IsDefaultConversionOption()
        {
            return this.Pages.OfType<AdjustmentPageContract>().FirstOrDefault()!.IsDefaultOption();
        }

        /// <summary>
        /// The contract supplies an argument already set to the default conversion unit, and it is
        /// written alone.
        /// </summary>
        private async Task<RequestStatus> WriteDefaultConversionUnit()
        {
            IArgument defaultConversionUnitId = Contract.GetInitializedDefaultConversionUnit();
            return await this.DeviceCommunication.WriteAsync(new IArgument[] { defaultConversionUnitId }, this.Id, this.ActiveTransactionIds);
        }

        /// <summary>
        /// Before the report is built, the conversion-table context is loaded and the summary page
        /// is initialized. Returns false if the load fails or is cancelled; both pages must exist.
        /// </summary>
        protected override async Task<bool> ReadServiceSpecificReportParemetrs()
        {
            var conversionTablePage = this.Pages.OfType<ConversionTablePageContract>().FirstOrDefault();
            var summaryPage = this.Pages.OfType<SummaryPageContract>().FirstOrDefault();

            var loadResult = await this.LoadConversionTableContext(conversionTablePage!);
            if (loadResult.IsFailedOrCanceled)
                return await Task.FromResult(false);

            summaryPage!.InitializeNeededOuterArguments(UnitLibraryService, isConversionWanted, conversionTablePage!.ConversionTableContext, conversionTablePage.MinimumFlowHeightValue);
            return true;
        }


        /// <summary>
        /// Copies LengthUnit into LocalDisplayLengthUnit and then writes only that one parameter.
        /// </summary>
        private async Task<RequestStatus> WriteLocalDisplayLengthUnit()
        {
            this.Contract.LocalDisplayLengthUnit.Value = this.Contract.LengthUnit.Value;

            return await this.DeviceCommunication.WriteAsync(
                new[] { this.Contract.LocalDisplayLengthUnit },
                this.Id,
                this.ActiveTransactionIds
            );
        }


        /// <summary>
        /// The contract value is set before the write, so after a failed write the contract still
        /// holds the new value.
        /// </summary>
        public override async Task<OperationResult> WriteMinimumFlowHeight(double minimumFlowHeight)
        {
            this.Contract.MinimumFlowHeightQs.Value = minimumFlowHeight;
            var minimumFlowHeightWritingResult = await DeviceCommunication.WriteAsync(new[] { Contract.MinimumFlowHeightQs }, Id, ActiveTransactionIds);
            if (minimumFlowHeightWritingResult != RequestStatus.Success)
            {
                return OperationResult.Failure();
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Returns null when the wizard has no conversion-table page.
        /// </summary>
        private ConversionTablePageContract? GetConversionTablePage()
        {
            var conversionTablePage = Pages.OfType<ConversionTablePageContract>().FirstOrDefault();
            return conversionTablePage;
        }

        /// <summary>
        /// Returns null when the wizard has no tank-shape page.
        /// </summary>
        private TanksShapePageContract? GetTanksShapePage()
        {
            var tankShapePageContract = this.Pages.OfType<TanksShapePageContract>().FirstOrDefault();

            return tankShapePageContract;
        }

        /// <summary>
        /// Null Y values are skipped. If no point has a Y value, Min on the empty list throws
        /// InvalidOperationException.
        /// </summary>
        private double? GetMinYValue(IEnumerable<ConversionTableDataPoint> items)
        {
            List<double> voltages = new List<double>();
            foreach (ConversionTableDataPoint entry in items)
            {
                double? yValue = entry.YValue;
                if (!yValue.HasValue)
                    continue;

                voltages.Add(entry.YValue!.Value);
            }
            return voltages.Min((x) => x);
        }

        /// <summary>
        /// Null Y values are skipped. If no point has a Y value, Max on the empty list throws
        /// InvalidOperationException.
        /// </summary>
        private double? GetMaxYValue(IEnumerable<ConversionTableDataPoint> items)
        {
            List<double> voltages = new List<double>();

            foreach (ConversionTableDataPoint entry in items)
            {
                double? yValue = entry.YValue;
                if (!yValue.HasValue)
                    continue;

                voltages.Add(entry.YValue!.Value);
            }

            return voltages.Max((x) => x);
        }

        /// <summary>
        /// The display unit comes from the conversion-table page's context, so that page must
        /// exist.
        /// </summary>
        private UnitModel GetDisplayConversionUnit()
        {
            ConversionTablePageContract? conversionTablePage = this.Pages.OfType<ConversionTablePageContract>().FirstOrDefault();
            return conversionTablePage!.ConversionTableContext.DisplayConversionUnit;
        }

        /// <summary>
        /// Five reads run in order, and the first failed or cancelled read returns Failure. Only
        /// the display conversion unit id and the display length unit id are stored in the context,
        /// both taken from ExtendedStatus.
        /// </summary>
        private async Task<OperationResult<bool>> LoadConversionTableContext(ConversionTablePageContract conversionTablePage)
        {
            IServiceManager serviceManager = (IServiceManager)Context.IoCContainer.Resolve(typeof(IServiceManager), null)!;

            // The service reference is disposed in the finally block whether the reads succeed or
            // not.
            ServiceReference<IConversionTableService> conversionTableServiceReference = serviceManager.Get<IConversionTableService>()!;

            try
            {
                IConversionTableService conversionTableService = conversionTableServiceReference.Service;

                IConversionTableContext conversionTableContext = conversionTablePage.ConversionTableContext;

                OperationResult<ConversionTableType> readConversionTableTypeResult = await conversionTableService.ReadConversionTableType();
                if (readConversionTableTypeResult.IsFailedOrCanceled)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }

                var conversionTableSizeResult = await this.ReadConversionTableSize();
                if (conversionTableSizeResult.IsFailedOrCanceled)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }

                var displayConversionUnitIdResult = await conversionTableService.ReadConversionUnit();
                if (displayConversionUnitIdResult.IsFailedOrCanceled)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }

                // ReadMinimumFlowHeight leaves the value in Contract.MinimumFlowHeightQs; the
                // context itself does not store it.
                var minimumFlowHeightResult = await this.ReadMinimumFlowHeight();
                if (minimumFlowHeightResult.IsFailedOrCanceled)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }

                var lengthUnitResult = await conversionTableService.ReadLengthUnit();
                if (lengthUnitResult.IsFailedOrCanceled)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }

                // The two unit ids are assigned only after all five reads have succeeded, so a
                // failure leaves the context unchanged.
                conversionTableContext.DisplayConversionUnitId = displayConversionUnitIdResult.ExtendedStatus;

                conversionTableContext.DisplayLengthUnitId = lengthUnitResult.ExtendedStatus;
            }
            finally
            {
                ((System.IDisposable?)conversionTableServiceReference)?.Dispose();
            }

            return new OperationResult<bool>(RequestStatus.Success, true);
        }

        #endregion Local methods
    }
}
