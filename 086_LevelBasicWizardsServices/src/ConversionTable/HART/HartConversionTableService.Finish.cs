/*
 * Finishes the conversion-table wizard by writing its result to the device, and reports success or
 * failure to both the caller and the user. There are two paths. If
 * IsConfigurationFinishingWithDelete holds, the table is deleted and the settings are saved.
 * Otherwise the units, table type and data pairs are written, validated and then saved. Both paths
 * keep the contract's ConversionMin and ConversionMax across the first SaveConfiguration and end
 * by re-reading Size. AllowUserToSendDataToDevice is raised for the whole run and cleared only
 * when it succeeds.
 */
using System.Threading.Tasks;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
using LevelBasicWizardsServices.Contracts.HmiCommon;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
	internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
	{
		/// <summary>
		/// Returns Success/true only if every step succeeds. The first step that fails logs an
		/// error, shows an error notification and returns Failure/false, so no later step runs.
		/// </summary>
		public override async Task<OperationResult<bool>> FinishConfiguration()
		{
			// Shown before the try block so that the HideProgress in finally matches it on every
			// exit, including exceptions.
			base.UserInteraction?.ShowProgress(ProgressType.Write);
			try
			{
				// Set before any device access. It is reset to false only at the two success
				// returns, so any failed step or exception leaves it true.
				AllowUserToSendDataToDevice = true;
				// The as-cast yields null if the page contract is of another type. Only the write
				// path below dereferences this value.
				ConversionTablePageContract conversionTablePageContract = GetConversionPageContract() as ConversionTablePageContract;
				OperationResult operationResult;
				// Chooses between the delete path and the full write path. Each path returns on
				// its own, so at most one of them runs.
				if (IsConfigurationFinishingWithDelete())
				{
					base.Logger.Info(StringDecoder.GetString(23181), "InstrumentExposure");
					operationResult = await DeleteConversionTable();
					if (!operationResult.IsSuccess)
					{
						base.Logger.Error(StringDecoder.GetString(23512), null, "InstrumentExposure");
						base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateTableTypeParameterFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					// The table type is read back after the delete, and only its success is
					// checked here. A failure shows the same table-type notification as a failed
					// delete.
					OperationResult<ConversionTableType> tableTypeResult = await ReadConversionTableType();
					if (!tableTypeResult.IsSuccess)
					{
						base.Logger.Error(StringDecoder.GetString(23458), null, "InstrumentExposure");
						base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateTableTypeParameterFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					// ConversionMin and ConversionMax are captured before the save and written
					// back after it. Whatever SaveConfiguration leaves in these parameters, the
					// contract again holds the earlier values, for example 0 and 100.
					double savedMinimum = base.Contract.ConversionMin.Value;
					double savedMaximum = base.Contract.ConversionMax.Value;
					operationResult = await SaveConfiguration();
					if (!operationResult.IsSuccess)
					{
						base.Logger.Error(StringDecoder.GetString(23659), null, "InstrumentExposure");
						base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateCurrentOutputParametersFailure.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					base.Contract.ConversionMin.Value = savedMinimum;
					base.Contract.ConversionMax.Value = savedMaximum;
					// On the delete path the table is saved again only when the unit changed. The
					// write path always saves it.
					if (IsUnitChanged)
					{
						operationResult = await SaveTable(false);
						if (!operationResult.IsSuccess)
						{
							base.Logger.Error(StringDecoder.GetString(23755), null, "InstrumentExposure");
							base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_WriteCurrentOutputParamsFailed.Value, true);
							return new OperationResult<bool>(RequestStatus.Failure, false);
						}
					}
					// A second configuration save follows the optional table save, the same order
					// the write path uses.
					operationResult = await SaveConfiguration();
					if (!operationResult.IsSuccess)
					{
						base.Logger.Error(StringDecoder.GetString(23659), null, "InstrumentExposure");
						base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateCurrentOutputParametersFailure.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					// Re-reads Size from the device to refresh the contract after the saves. This
					// call returns a RequestStatus, so it is compared with Success rather than
					// checked through IsSuccess.
					RequestStatus deleteReadStatus = await base.DeviceCommunication.ReadAsync(new TypedArgument<int>[] { base.Contract.Size }, -1, Id, ActiveTransactionIds, false);
					if (deleteReadStatus != RequestStatus.Success)
					{
						base.Logger.Error(StringDecoder.GetString(23732), null, "InstrumentExposure");
						base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateSizeParameterFailed.Value, true);
						return new OperationResult<bool>(RequestStatus.Failure, false);
					}
					// The delete path is complete, so the send flag is cleared before the success
					// return.
					AllowUserToSendDataToDevice = false;
					base.Logger.Info(StringDecoder.GetString(23924), "InstrumentExposure");
					return new OperationResult<bool>(RequestStatus.Success, true);
				}
				// Write path. The units go first, then the table type, then the data pairs, then
				// validation, and only after that the saves.
				base.Logger.Info(StringDecoder.GetString(23855), "InstrumentExposure");
				// Writes the conversion and length unit IDs chosen on the page, which are taken
				// from its ConversionTableContext.
				operationResult = await WriteConversionUnitAndLengthUnit(conversionTablePageContract.ConversionTableContext.DisplayConversionUnitId, conversionTablePageContract.ConversionTableContext.DisplayLengthUnitId);
				if (!operationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(24032), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_WriteConversionUnitAndLengthUnitFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// After the unit write succeeds, the contract's LengthUnit value is copied to the
				// summary page.
				GetSummaryPageContract().LengthUnitValueForDistanceConversion = base.Contract.LengthUnit.Value;
				// The page's table type is passed through the contract's MapConversionTableType
				// before it is written. It is written before the data pairs.
				operationResult = await WriteConversionTableType(base.Contract.MapConversionTableType(conversionTablePageContract.TableConversionType.Value));
				if (!operationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(23512), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateTableTypeParameterFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// Writes the data pairs held in the page context's Table.
				operationResult = await WriteConversionTable(conversionTablePageContract.ConversionTableContext.Table);
				if (!operationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(23978), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_WriteConversionTableDataPairsFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// Validation runs after the table is written and before any save, so a table that
				// fails validation is never followed by SaveConfiguration or SaveTable.
				operationResult = await ValidateTable();
				if (!operationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(24191), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_ReadTableTypeAndConversionValidFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// Same capture-and-restore of ConversionMin and ConversionMax around the first
				// save as on the delete path.
				double minimumBeforeSave = base.Contract.ConversionMin.Value;
				double maximumBeforeSave = base.Contract.ConversionMax.Value;
				OperationResult configurationResult = await SaveConfiguration();
				if (!configurationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(23659), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateCurrentOutputParametersFailure.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				base.Contract.ConversionMin.Value = minimumBeforeSave;
				base.Contract.ConversionMax.Value = maximumBeforeSave;
				// Unlike the delete path, the table is always saved here, with the same false
				// argument.
				OperationResult tableResult = await SaveTable(false);
				if (!tableResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(23755), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_WriteCurrentOutputParamsFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// The configuration is saved a second time, after the table save.
				OperationResult secondConfigurationResult = await SaveConfiguration();
				if (!secondConfigurationResult.IsSuccess)
				{
					base.Logger.Error(StringDecoder.GetString(23659), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateCurrentOutputParametersFailure.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// Refreshes Size from the device with the same arguments as the delete path. Any
				// status other than Success counts as failure.
				RequestStatus requestStatus = await base.DeviceCommunication.ReadAsync(new TypedArgument<int>[] { base.Contract.Size }, -1, Id, ActiveTransactionIds, false);
				if (requestStatus != RequestStatus.Success)
				{
					base.Logger.Error(StringDecoder.GetString(23732), null, "InstrumentExposure");
					base.UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, LocalizedTexts.ConversionTable_UpdateSizeParameterFailed.Value, true);
					return new OperationResult<bool>(RequestStatus.Failure, false);
				}
				// Cleared only once every write and save has succeeded.
				AllowUserToSendDataToDevice = false;
				base.Logger.Info(StringDecoder.GetString(24286), "InstrumentExposure");
				return new OperationResult<bool>(RequestStatus.Success, true);
			}
			finally
			{
				// Runs on every return and on any exception, so the progress indicator never stays
				// visible after the method ends.
				base.UserInteraction?.HideProgress();
			}
		}
	}
}
