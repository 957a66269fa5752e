/*
 * Runs a multi-page wizard that trims a device's current output. Moving between pages goes through
 * PageChanged, which writes function code, scope, step and channel arguments to the device to
 * either set up a roll mode for the low (4) or high (20) point or turn it off, then tells the user
 * how the write went. The page last entered is kept in lastPage, and AllowUserToSendDataToDevice,
 * FinishConfiguration and TrimCalibrationPoint all read it, so PageChanged must have run before a
 * trim value can be sent. Cancelling, confirming exit and closing the wizard all write the disable
 * command.
 */
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CurrentOutputTrim.Service.Contract.HART;
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.Service.Internationalization;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events.Wizard;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;

namespace CurrentOutputTrim.Service
{
    partial class CurrentOutputTrimWizardService : Service<CurrentOutputTrim.Service.Contract.HART.ICurrentOutputCalibrationServiceContract>, ICurrentOutputFactoryCalibrationService
    {
        readonly IServiceManager serviceManager;

        readonly CurrentOutputTrimServiceTexts texts;

        /// <summary>
        /// Page most recently entered through PageChanged; null until the first page change.
        /// </summary>
        PageContract lastPage;

        public IUserInteraction UserInteraction { get; set; }

        public IList<PageContract> Pages { get; }

        #region ICurrentOutputFactoryCalibrationService methods

        /// <summary>
        /// Is false when lastPage is null or any page other than the low or high trimming page, so
        /// the nullable result is never actually null.
        /// </summary>
        public bool? AllowUserToSendDataToDevice
        {
            get
            {
                return
                    lastPage is TrimmingLowPageContract lowPageContract ? lowPageContract.IsSendToDeviceButtonEnabled
                    : lastPage is TrimmingHighPageContract highPageContract ? highPageContract.IsSendToDeviceButtonEnabled
                    : false;
            }
        }

        #region Lifecycle management.

        public Task ApplyConfiguration()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// The status of the disable write is not passed on; once the write finishes this always
        /// reports success.
        /// </summary>
        public async Task<OperationResult<bool>> CancelConfiguration()
        {
            UserInteraction?.ShowProgress(ProgressType.Write);

            await DisableRollMode();

            UserInteraction?.HideProgress();

            return OperationResult.Success(true);
        }

        public async Task<OperationResult<bool>> FinishConfiguration()
        {
            UserInteraction?.ShowProgress(ProgressType.Write);

            try
            {
                IArgument trimArgument;

                TrimmingType trimmingType;

                // Only the low and high trimming pages carry a trim value, and the first argument
                // of the page is taken as that value; on any other page finishing succeeds without
                // writing anything.
                if (lastPage is TrimmingLowPageContract lowPageContract)
                {
                    trimmingType = TrimmingType.Low;
                    trimArgument = lowPageContract.Arguments.First();
                }
                else if (lastPage is TrimmingHighPageContract highPageContract)
                {
                    trimmingType = TrimmingType.High;
                    trimArgument = highPageContract.Arguments.First();
                }
                else
                {
                    return OperationResult.Success(true);
                }

                // Parsed with the current culture; text that is not a number cancels instead of
                // failing, nothing is written, and the finally block still hides the progress
                // indicator.
                if (!double.TryParse(trimArgument.Value, out double trimValue))
                {
                    return OperationResult.Canceled<bool>(false);
                }

                var operationResult = await TrimCalibrationPoint(trimmingType, trimValue);

                // The returned bool mirrors IsSuccess of the write, alongside its status.
                return new OperationResult<bool>(operationResult.Status, operationResult.IsSuccess);
            }
            finally
            {
                UserInteraction?.HideProgress();
            }
        }

        public async Task<OperationResult> ConfirmTrimmingExit()
        {
            return await DisableRollMode();
        }

        /// <summary>
        /// Sets all four function arguments on the contract and writes them in one request, so the
        /// values stay on the contract after the call. A failed write is only logged; the result is
        /// returned so PageChanged can report it to the user.
        /// </summary>
        async Task<OperationResult> DisableRollMode()
        {
            //Function code.
            Contract.FunctionCode.Value = 251;

            //Function scope.
            Contract.FunctionScope.Value = 251;

            // Function step.
            Contract.FunctionStep.Value = 251;

            //Function channel.
            Contract.FunctionChannel.Value = 250;

            var operationResult = new OperationResult(await DeviceCommunication.WriteAsync(new[] { Contract.FunctionCode, Contract.FunctionScope, Contract.FunctionStep, Contract.FunctionChannel }, Id));

            if (operationResult.Status == RequestStatus.Failure)
            {
                Logger.Error($"Failed to publish command to the device!", filePath: nameof(DisableRollMode), lineNumber: 102);
            }

            return operationResult;
        }

        /// <summary>
        /// The step is 1 when value is exactly 4 and 2 for anything else, so the 20 that
        /// PageChanged uses for the high page gives step 2. The arguments are written in a
        /// different order than in DisableRollMode: scope, channel, code, step.
        /// </summary>
        async Task<OperationResult> ConfigureRollMode(double value)
        {
            //Function scope.
            Contract.FunctionScope.Value = 3;

            //Function channel.
            Contract.FunctionChannel.Value = 0;

            //Function code.
            Contract.FunctionCode.Value = 31;

            // Function step.
            Contract.FunctionStep.Value = value == 4 ? 1 : 2;

            var operationResult = new OperationResult(await DeviceCommunication.WriteAsync(new[] { Contract.FunctionScope, Contract.FunctionChannel, Contract.FunctionCode, Contract.FunctionStep }, Id));

            if (operationResult.Status == RequestStatus.Failure)
            {
                Logger.Error($"Failed to publish command to the device!", filePath: nameof(ConfigureRollMode), lineNumber: 86);
            }

            return operationResult;
        }

        /// <summary>
        /// After the base handling, the same arguments are republished as a ParametersUpdatedEvent
        /// so that subscribers see the device update.
        /// </summary>
        public override void OnContractUpdated(IEnumerable<IArgument> arguments)
        {
            base.OnContractUpdated(arguments);

            eventAggregator.GetEvent<ParametersUpdatedEvent>().Publish(arguments);
        }

        /// <summary>
        /// The notification title is always the calibration text. Nothing is shown when
        /// GetNotificationMessage gives null or empty text, for example for a page type it does not
        /// list.
        /// </summary>
        void NotifyUser(PageContract pageContract, OperationResult operationResult)
        {
            string progressMessage = texts.Calibration.Value;

            var notificationType = GetNotificationType(operationResult);

            var notificationMessage = GetNotificationMessage(pageContract, operationResult);

            if (!string.IsNullOrEmpty(notificationMessage))
            {
                UserInteraction?.ShowNotification(notificationType, progressMessage, notificationMessage, false);
            }
        }

        /// <summary>
        /// The initial and complete pages share the stopped messages because PageChanged turns roll
        /// mode off on both of them.
        /// </summary>
        string GetNotificationMessage(PageContract pageContract, OperationResult operationResult)
        {
            switch (pageContract)
            {
                case TrimmingLowPageContract _:
                    return operationResult.IsSuccess ? texts.CalibrationStartedFor4mA.Value : texts.CalibrationCouldNotBeStartedFor4mA.Value;
                case TrimmingHighPageContract _:
                    return operationResult.IsSuccess ? texts.CalibrationStartedFor20mA.Value : texts.CalibrationCouldNotBeStartedFor20mA.Value;
                case InitialPageContract _:
                case TrimmingCompletePageContract _:
                    return operationResult.IsSuccess ? texts.CalibrationStopped.Value : texts.CalibrationCouldNotBeStopped.Value;
                default:
                    return null;
            }
        }

        WizardNotificationType GetNotificationType(OperationResult operationResult)
        {
            if (operationResult.IsSuccess)
            {
                return WizardNotificationType.Success;
            }

            return WizardNotificationType.Error;
        }

        public void InitializeServiceConfiguration()
        {
        }

        public bool IsWizardAvailable()
        {
            return true;
        }

        /// <summary>
        /// Only the low and high trimming pages hold data that FinishConfiguration can send.
        /// </summary>
        public bool IsConfigurationDataReady(PageContract pageContract)
        {
            return pageContract is TrimmingLowPageContract || pageContract is TrimmingHighPageContract;
        }

        #endregion

        #region Navigation

        public async Task<OperationResult<bool>> PageChanging(PageContract currentPage, PageContract newPage, bool isForwardDirection)
        {
            return new OperationResult<bool>(RequestStatus.Success, true);
        }

        public IEnumerable<HistoryItem> GetHistoryItems(PageContract currentPage)
        {
            return Enumerable.Empty<HistoryItem>();
        }

        public bool IsBackwardNavigationEnabled(PageContract pageContract)
        {
            // Going back is allowed only from the low trimming page.
            return pageContract != null && pageContract is TrimmingLowPageContract;
        }

        public bool IsForwardNavigationEnabled(PageContract pageContract)
        {
            // The last entry of Pages is found by reference, and no forward step is offered from
            // it. On any other page IsDataValid is read through reflection on the page's runtime
            // type and cast to bool.
            if (pageContract == null || ReferenceEquals(pageContract, Pages.Last()))
            {
                return false;
            }

            return (bool)pageContract.GetType().GetProperty(nameof(PageContract.IsDataValid)).GetValue(pageContract);
        }

        public async Task<OperationResult<PageContract>> GetNextPage(PageContract pageContract)
        {
            // IndexOf gives -1 for a page not in Pages, so the increment makes it 0 and navigation
            // goes to the first page. From the last page the index equals Count, and failure is
            // returned with a null page.
            int index = Pages.IndexOf(pageContract);

            index++;

            if (index < Pages.Count)
            {
                PageContract nextPageContract = Pages[index];

                return await PageChanged(pageContract, nextPageContract, true);
            }

            return OperationResult.Failure<PageContract>(null);
        }

        public async Task<OperationResult<PageContract>> GetPreviousPage(PageContract pageContract)
        {
            // From the first page the index becomes -1, and for a page not in Pages it becomes -2;
            // both return failure with a null page.
            int index = Pages.IndexOf(pageContract);

            index--;

            if (index >= 0)
            {
                PageContract nextPageContract = Pages[index];

                return await PageChanged(pageContract, nextPageContract, isForwardDirection: false);
            }

            return OperationResult.Failure<PageContract>(null);
        }

        public async Task<OperationResult<PageContract>> PageChanged(PageContract currentPage, PageContract newPage, bool isForwardDirection)
        {
            // lastPage is updated before any device write, so a failed write still leaves the new
            // page as the current one.
            lastPage = newPage;

            double? value = null;

            OperationResult result = OperationResult.Success();

            OperationResult<PageContract> pageChangeCompletedOperationResult = new OperationResult<PageContract>(RequestStatus.Success, lastPage);

            // The value decides the device action: 0 turns roll mode off, and 4 or 20 sets it up.
            // Any other page type leaves value null, so nothing is written or shown and the result
            // stays success. Entering the low or high page disables its send button until
            // TrimCalibrationPoint succeeds.
            switch (lastPage)
            {
                case InitialPageContract p:
                    value = 0;
                    break;
                case TrimmingLowPageContract p:
                    lastPage.GetType().GetProperty(nameof(TrimmingLowPageContract.IsSendToDeviceButtonEnabled)).SetValue(lastPage, false);
                    value = 4;
                    break;
                case TrimmingHighPageContract p:
                    // The property is looked up by its name string on the runtime type, so the
                    // TrimmingLowPageContract name still finds the high page's own property.
                    lastPage.GetType().GetProperty(nameof(TrimmingLowPageContract.IsSendToDeviceButtonEnabled)).SetValue(lastPage, false);
                    value = 20;
                    break;
                case TrimmingCompletePageContract p:
                    value = 0;
                    break;
            }

            if (value != null)
            {
                UserInteraction?.ShowProgress(ProgressType.Write);

                if (value == 0)
                {
                    result = await DisableRollMode();
                }
                else
                {
                    result = await ConfigureRollMode(value.Value);
                }

                // The notification is shown while the progress indicator is still up and before
                // the page-selected callback runs.
                NotifyUser(lastPage, result);

                UserInteraction?.HideProgress();
            }

            UserInteraction?.OnPageSelected(lastPage, currentPage);

            // The status comes from the device write, so a failed roll-mode write returns a
            // failure that still carries the new page.
            pageChangeCompletedOperationResult.Status = result.Status;

            pageChangeCompletedOperationResult.ExtendedStatus = lastPage;

            // Page validation errors are shown as a separate notification with an empty title,
            // whatever the status of the write.
            if (!newPage.IsDataValid && newPage.PageError != null)
            {
                UserInteraction?.ShowNotification(WizardNotificationType.Error, string.Empty, newPage.PageError.Value, false);
            }

            return pageChangeCompletedOperationResult;
        }

        public async Task<OperationResult<bool>> ReadConfiguration()
        {
            return OperationResult.Success(true);
        }

        public async Task<OperationResult> TrimCalibrationPoint(TrimmingType trimmingType, double value)
        {
            // High trimming writes the gain calibration value and every other type writes the zero
            // calibration value. Example: TrimmingType.Low with 4.02 sets ZeroCalibrationValue to
            // 4.02.
            TypedArgument<double> gainZeroCalibrationValue = trimmingType == TrimmingType.High ? Contract.GainCalibrationValue : Contract.ZeroCalibrationValue;

            gainZeroCalibrationValue.Value = value;

            // Send trim value to device.
            var operationResult = new OperationResult(await DeviceCommunication.WriteAsync(new[] { gainZeroCalibrationValue }, Id));

            // Verification that the request was made successfully.
            if (operationResult.Status != RequestStatus.Success)
            {
                Logger.Error(string.Format(texts.Common_DeviceUnableToWrite.Value, texts.Gain.Value, value), filePath: nameof(TrimCalibrationPoint), lineNumber: 314);

                // On any status other than success the send button of lastPage is left as it was
                // and a failure without text is returned.
                return OperationResult.Failure((ITextResource)null);
            }

            (this.lastPage).GetType().GetProperty(nameof(TrimmingLowPageContract.IsSendToDeviceButtonEnabled)).SetValue(this.lastPage, true);

            // The line above enables the send button of lastPage through reflection, so lastPage
            // must be a page that has that property, which FinishConfiguration ensures. The page
            // is then revalidated so that its validity reflects the write.
            lastPage.ValidateData();

            // Only the write status is returned.
            return new OperationResult(operationResult.Status);
        }

        /// <summary>
        /// Closing the wizard turns roll mode off, and the result is not looked at.
        /// </summary>
        public async Task WizardClosing()
        {
            await ConfirmTrimmingExit();
        }
        
        #endregion

        #endregion

        #region Service Override methods

        /// <summary>
        /// The base service gets the default ServiceFunctionality, and the IServiceManager is
        /// resolved from the context's container.
        /// </summary>
        public CurrentOutputTrimWizardService(IContext context)
            : base(context, default(ServiceFunctionality))
        {
            serviceManager = IoCContainerExtensions.Resolve<IServiceManager>(context.IoCContainer);

            texts = context.TextResourceManager.CurrentOutputTrimServiceTexts();

            lastPage = null;

            // Pages is copied into a new list from the contract's pages at construction, so later
            // changes to the contract's list are not seen. Navigation by index depends on the
            // order of this list.
            Pages = ((IBasicWizardServiceContract)Contract).Pages.ToList();
        }

        #endregion
    }
}
