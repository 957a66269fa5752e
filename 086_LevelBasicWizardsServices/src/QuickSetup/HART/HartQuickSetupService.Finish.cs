/*
 * Runs the HART quick setup commissioning as one ordered sequence against the device. First it
 * checks whether a device function is running and, if the user agrees, aborts it. Then it reads
 * values, asks for permission where current-output changes are not allowed, and writes tag and
 * length, tank settings, current-output parameters and poll address before applying the
 * configuration. Each step runs only after the previous one succeeds. Any failure logs, shows a
 * warning where noted and returns Failure with false; a user who declines gets Cancelled.
 */
namespace LevelBasicWizards.Services.QuickSetup.HART {
	using BasicWizardService.Contract.ServiceModel;
	using HMI.Core;
	using HMI.Core.DeviceAccess;
	using HMI.Core.Utils;
	using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;
	using System;
	using System.Linq;
	using System.Threading.Tasks;

	/// <summary>
	/// Service class to implement quicksetup.
	/// </summary>
	internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract> {
		/// <summary>
		/// Approach to commissioning..
		/// </summary>
		/// <returns>OperationResult<bool>.</returns>
		public override async Task<OperationResult<bool>> FinishConfiguration() {
			// Progress is shown before the outer try, so the outer finally always hides it,
			// including on exceptions; with no UserInteraction nothing is shown or hidden.
			this.UserInteraction?.ShowProgress(ProgressType.WriteLongOperation);
			try {
				this.Logger.Info(Resources.HartQuickSetupService_StartOfQuickSetup, Constants.THIS_SCOPE);
				// Enabled before the first device access. Every early return below leaves it
				// enabled.
				this.AllowUserToSendDataToDevice = true;

				// Reads the device function state; the result's ExtendedStatus reports whether the
				// reported function code counts as supported, meaning a function must be aborted
				// first.
				var runningFunctionCheckResult = await this.WriteBurstModeAsync();
				if (!runningFunctionCheckResult.IsSuccess) {
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				if (runningFunctionCheckResult.ExtendedStatus) {
					// An abort needs the user's consent, so without a UserInteraction the setup
					// cannot continue.
					if (this.UserInteraction == null) {
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					var operatorResponse = await this.UserInteraction?.RequestUserAction(this.Texts.QuickSetup_AbortFunctionMessage.Value, null);
					if (operatorResponse != UserAction.Yes) {
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					// Writes the abort request, then polls the function state up to four times.
					// Each time the state is 3 it waits FunctionTime seconds plus 1 ms, so
					// FunctionTime 2.5 waits 2501 ms. ExtendedStatus is true once the state reads
					// 0.
					var checkWhetherAbortQuickSetupRequested = await this.WriteConfigurationAsync();
					// Setup stops only when the call failed and no completion was reported. A
					// successful poll that still shows a running state lets setup continue.
					if (!checkWhetherAbortQuickSetupRequested.IsSuccess && !checkWhetherAbortQuickSetupRequested.ExtendedStatus) {
						this.Logger.Error($"{checkWhetherAbortQuickSetupRequested}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning, this.Texts.ConversionTable_ErrorNotificationTitle.Value, this.Texts.QuickSetup_AbortRunningFunction.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
				}

				try {
					var conversionTableSizeReadOperationResult = await ReadConversionTableSize();
					await ReadCurrentOutputPV();

					//Writing unit to device if user allows device parameter modifications / unit was not approved based on the displayed unit
					if (!Contract.IsModifyingCurrentOutputAllowed()) {
						// No one can be asked for permission, so a missing UserInteraction ends
						// with Failure instead of writing unconfirmed values.
						if (UserInteraction != null) {
							var userActionForQuestionIfDataShouldBeSentToDevice = await UserInteraction?.RequestUserAction(this.Texts.QuickSetup_CurrentOutputInformation.Value, this.Texts.QuickSetup_CurrentOutputInformationTitle.Value);

							if (userActionForQuestionIfDataShouldBeSentToDevice != UserAction.Yes) {
								// Declining is not an error: the result is true with
								// Cancelled, and nothing is written.
								return new OperationResult<bool>(RequestStatus.Cancelled, true);
							}
						} else {
							return new OperationResult<bool>(RequestStatus.Failure, false);
						}
					}

					//Tag, Length
					var transferTagAndLengthContractsOperationResult = await GetParametersAsync();

					// Tag and length must be in place before the tank settings, which use the
					// length unit copied below.
					if (!transferTagAndLengthContractsOperationResult.IsSuccess) {
						Logger.Error($"{Resources.QuickSetupService_WriteLengthUnitAndTagFailed} {transferTagAndLengthContractsOperationResult}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning,
							this.Texts.ConversionTable_ErrorNotificationTitle.Value, this.Texts.QuickSetup_TagAndLengthFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}

					//Tank parameters
					GetSummaryPageContract().LengthUnitValueForDistanceConversion = Contract.LengthUnit.Value;
					OperationResult<bool> writeTankParameterToDevice = await WriteMaterialTypeSettingsAsync();

					if (!writeTankParameterToDevice.IsSuccess) {
						this.Logger.Error($"{Resources.QuickSetupService_WriteTankParametersFailed} {writeTankParameterToDevice}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning, this.Texts.ConversionTable_ErrorNotificationTitle.Value, this.Texts.QuickSetup_WriteTankParametersFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}

					//Writing the values that are known from the distance calculation to device
					var operationResultWriteCurrentOutputParameters = await SetParametersAsync();

					if (!operationResultWriteCurrentOutputParameters.IsSuccess) {
						this.Logger.Error($"{Resources.QuickSetupService_WriteCurrentOutputParamsFailure} {operationResultWriteCurrentOutputParameters}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning, this.Texts.ConversionTable_ErrorNotificationTitle.Value, this.Texts.QuickSetup_WriteCurrentOutputParamsFailure.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}

					// Write configuration parameters to device
					var operationResultWriteConfigurationParameters = await WritePollAddressAsync();

					if (!operationResultWriteConfigurationParameters.IsSuccess) {
						this.Logger.Error($"{Resources.QuickSetupService_WriteConfigurationParametersFailure} {operationResultWriteConfigurationParameters}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning, this.Texts.ConversionTable_ErrorNotificationTitle.Value, this.Texts.QuickSetup_WriteConfigurationParametersFailure.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}

					// Runs only after all writes succeeded, as the final commissioning step.
					var operationResult = await this.ApplyConfigurationAsync();
					if (!operationResult.IsSuccess) {
						this.Logger.Error($"{Resources.QuickSetupService_FinishConfigurationFunctionsFailed} {operationResult}", null, Constants.THIS_SCOPE);
						this.UserInteraction?.ShowNotification(WizardNotificationType.Warning, this.Texts.ConversionTable_ErrorNotificationTitle.Value,
							this.Texts.QuickSetup_FinishConfigurationFunctionsFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}

					// Sending is disabled only after every step succeeded.
					this.AllowUserToSendDataToDevice = false;
					return new OperationResult<bool>(RequestStatus.Success, true);
				} finally {
					// The inner finally logs the end of quick setup on every exit path, including
					// exceptions, and runs before the outer finally hides progress.
					this.Logger.Info(Resources.HartQuickSetupService_EndOfQuickSetup, Constants.THIS_SCOPE);
				}
			} finally {
				this.UserInteraction?.HideProgress();
			}
		}
	}
}
