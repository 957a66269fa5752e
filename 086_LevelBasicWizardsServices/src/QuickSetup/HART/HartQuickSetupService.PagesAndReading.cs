/*
 * Handles page changes and device reads and writes for the HART quick setup wizard. When the
 * summary page opens, the length unit is read from the device if it is available, and the page is
 * set up for distance conversion. Each opened page is then validated, and its error is shown as a
 * warning. ApplyConfigurationAsync writes four function arguments and checks the function state
 * only after that write succeeds. ReadConfiguration wraps the base read in a progress indicator.
 */
using HMI.Core.Utils;
using LevelBasicWizards.Services.QuickSetup;
using LevelBasicWizardsServices.Contracts;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;
using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.DeviceAccess;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core;

namespace LevelBasicWizards.Services.QuickSetup.HART
{
    internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract>
    {
        public override async Task<OperationResult<PageContract>> PageChanged(PageContract previousPage, PageContract openingPage, bool isForward)
        {
            await Task.CompletedTask;
            if (openingPage is SummaryPageContract summaryPageContract)
            {
                summaryPageContract.InitializeNeededOuterArguments(UnitLibraryService, false, null, null);
                
                // The blocking progress is hidden only after ReadSummaryLengthUnitAsync returns; if it
                // throws, the progress stays shown.
                if (IsAvailable)
                {
                    UserInteraction?.ShowProgress(ProgressType.Read);
                    await ReadSummaryLengthUnitAsync();
                    UserInteraction?.HideProgress();
                }
                
                // If IsAvailable was false, no read happened and the value held earlier in
                // SummaryLengthUnit is used.
                summaryPageContract.LengthUnitValueForDistanceConversion = Contract.SummaryLengthUnit.Value;
                summaryPageContract.ShouldDistanceBeConverted = true;
                AllowUserToSendDataToDevice = Pages.Any(x => x is SummaryPageContract);
            }

            UserInteraction?.OnPageSelected(openingPage, previousPage);
            openingPage.ValidateData();
            // A warning appears only when the page is invalid and also carries an error; an
            // invalid page with a null PageError is silent.
            if (!openingPage.IsDataValid && openingPage.PageError != null)
            {
                UserInteraction?.ShowNotification(WizardNotificationType.Warning, string.Empty, openingPage.PageError.Value);
            }

            // Success is returned even for an invalid page, so this method never blocks navigation
            // itself.
            return new OperationResult<PageContract>(RequestStatus.Success, openingPage);
        }

        private async Task<OperationResult<bool>> ApplyConfigurationAsync()
        {
            // Any failure from the write step becomes a plain Failure(false), and the original
            // status is not passed on.
            OperationResult<bool> updateResult = await UpdateSettingsAsync();
            if (!updateResult.IsSuccess)
            {
                return OperationResult.Failure<bool>(false);
            }

            // The function state is checked only after all four arguments were written.
            return await CheckFunctionStateAsync();
        }

        private async Task<OperationResult<bool>> UpdateSettingsAsync()
        {
            // These values are assigned to the contract arguments first, because the write below
            // sends the arguments' current values in one request.
            Contract.FunctionScope.Value = 4;
            Contract.FunctionChannel.Value = 0;
            Contract.FunctionCode.Value = 21;
            Contract.FunctionStep.Value = 1;
            
            var writeStatus = await DeviceCommunication.WriteAsync(new IArgument[]
            {
                Contract.FunctionCode,
                Contract.FunctionScope,
                Contract.FunctionStep,
                Contract.FunctionChannel
            }, Id, ActiveTransactionIds); 
            
            // Every status other than Success counts as a failure.
            if (writeStatus != RequestStatus.Success)
            {
                return OperationResult.Failure<bool>(false);
            }

            return OperationResult.Success(true);
        }

        private async Task ReadCurrentOutputPV()
        {
            // The read status is not returned, so callers only learn that the call completed.
            await DeviceCommunication.ReadAsync(new IArgument[]
            {
                Contract.OutputFunctionPv
            }, -1, Id, ActiveTransactionIds);
        }

        public override async Task<OperationResult<bool>> ReadConfiguration()
        {
            if (UserInteraction != null)
            {
                UserInteraction.ShowProgress(ProgressType.Read);
            }

            // The finally block hides the progress even if the base read throws, unlike the
            // summary read in PageChanged.
            try
            {
                OperationResult<bool> result = await base.ReadConfiguration();
                // This only sets the flag to true; a failed read leaves any earlier true value as
                // it was.
                if (result.IsSuccess)
                {
                    IsServiceConfigured = true;
                }
                
                return result;
            }
            finally
            {
                if (UserInteraction != null)
                {
                    UserInteraction.HideProgress();
                }
            }
        }
    }
}
