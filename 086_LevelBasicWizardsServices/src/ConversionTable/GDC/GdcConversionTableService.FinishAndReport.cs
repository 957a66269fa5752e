/*
 * Finishes the GDC conversion table wizard by writing to the device, and builds its report
 * content. FinishConfiguration takes one of two paths. If the configuration ends with a delete, it
 * deletes the table and, if the unit changed, sets up the sub-contracts. Otherwise it writes each
 * visible page, then finishes the operation and enables volume units, stopping at the first
 * failure. Both paths enable AllowUserToSendDataToDevice only on failure and show a warning with
 * the failed step's message. GetReportContentAsync reads the table's enabled state and either
 * returns the base report or a single row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using TextResources;
using HMI.Core.Utils;
using HMI.Core.Services;
using HMI.Core.DeviceAccess;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        public override async Task<OperationResult<bool>> FinishConfiguration()
        {
            OperationResult result = default;
            // Progress is shown only when a user interaction is present; the later calls use
            // null-conditional access for the same reason.
            if (UserInteraction is { } userInteraction)
            {
                userInteraction.ShowProgress(ProgressType.Write);
            }

            // The finally block hides progress on every return and on any exception thrown by the
            // awaited steps.
            try
            {
                var errorMessage = string.Empty;

                // On the delete path no page data is written; the method returns inside this block
                // either way.
                if (IsConfigurationFinishingWithDelete())
                {
                    Logger.Info("LMSG_INFO_CHANGES_NOT_APPLIED_SINCE_FILE_WAS_DELETED", nameof(GdcConversionTableService));

                    result = await DeleteConversionTable();
                    if (!result.IsSuccess)
                    {
                        Logger.Error("LMSG_ERROR_WRITE_SIZE_TABLE_TYPE_FAILED", null, nameof(GdcConversionTableService));
                        errorMessage = LocalizedTexts.ConversionTable_WriteSizeTableTypeFailed.Value;
                    }
                    else if (this.IsUnitChanged)
                    {
                        result = await SetupSubContractsAsync();
                        if (!result.IsSuccess)
                        {
                            Logger.Error("LMSG_ERROR_WRITE_CURRENT_OUTPUT_PARAMS_FAILED", null, nameof(GdcConversionTableService));
                            errorMessage = LocalizedTexts.ConversionTable_WriteCurrentOutputParamsFailed.Value;
                        }
                    }

                    // Sending to the device stays allowed after a failure and is turned off after
                    // a success.
                    AllowUserToSendDataToDevice = !result.IsSuccess;

                    if (result.IsSuccess)
                    {
                        Logger.Info("LMSG_CONVERSION_TABLE_DISABLED_WHEN_FINISHING", nameof(GdcConversionTableService));
                        return new OperationResult<bool>(RequestStatus.Success, result.IsSuccess);
                    }
                    else
                    {
                        Logger.Info("LMSG_NOTIFY_USER_THAT_ERROR_OCCURED", nameof(GdcConversionTableService));
                        UserInteraction?.ShowNotification(WizardNotificationType.Warning, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, errorMessage, true);
                    }

                    return new OperationResult<bool>(RequestStatus.Failure, result.IsSuccess);
                }

                Logger.Info("Changes are applied since file was not deleted.", nameof(GdcConversionTableService));

                // Starting from Failure matters: if no visible page of type
                // PageContractWithService exists, the loop never assigns result and the page write
                // error is reported.
                result = OperationResult.Failure();

                // Pages are written in order and invisible ones are skipped. The first failed
                // write breaks the loop, so later pages are not written and result keeps that
                // failure.
                foreach (PageContractWithService page in this.Pages.OfType<PageContractWithService>())
                {

                    if (!page.IsVisible)
                    {
                        continue;

                    }

                    result = await page.WriteData();

                    if (result.IsSuccess)
                    {
                        continue;

                    }

                    break;
                }

                if (!result.IsSuccess)
                {
                    Logger.Error("LMSG_ERROR_WRITE_PAGE_CONTRACT_WITH_SERVICE_FAILED", null, nameof(GdcConversionTableService));
                    errorMessage = LocalizedTexts.ConversionTable_WritePageContractWithServiceFailed.Value;
                }
                else
                {
                    // FinishOperationAsync runs only when every visible page was written.
                    // EnableVolumeUnitsAsync runs only after that succeeds, so errorMessage always
                    // names the first step that failed.
                    result = await FinishOperationAsync();
                    if (!result.IsSuccess)
                    {
                        Logger.Error("LMSG_ERROR_WRITE_CURRENT_OUTPUT_PARAMS_FAILED", null, nameof(GdcConversionTableService));
                        errorMessage = LocalizedTexts.ConversionTable_WriteCurrentOutputParamsFailed.Value;
                    }
                    else
                    {
                        result = await EnableVolumeUnitsAsync();
                        if (!result.IsSuccess)
                        {
                            Logger.Error("LMSG_ERROR_WRITE_DEFAULT_CONVERSION_UNITS_FAILED", null, nameof(GdcConversionTableService));
                            errorMessage = LocalizedTexts.ConversionTable_WriteDefaultConversionUnitsFailed.Value;
                        }
                    }
                }

                // This uses the same rule as the delete path: AllowUserToSendDataToDevice reflects
                // whether the final step failed.
                AllowUserToSendDataToDevice = !result.IsSuccess;

                if (result.IsSuccess)
                {
                    Logger.Info("LMSG_WRITE_VALUES_TO_PAGES_SUCCEED", nameof(GdcConversionTableService));
                    return new OperationResult<bool>(RequestStatus.Success, result.IsSuccess);
                }

                Logger.Info("LMSG_NOTIFY_USER_THAT_ERROR_OCCURED", nameof(GdcConversionTableService));
                UserInteraction?.ShowNotification(WizardNotificationType.Warning, LocalizedTexts.ConversionTable_ErrorNotificationTitle.Value, errorMessage, true);

                return new OperationResult<bool>(RequestStatus.Failure, result.IsSuccess);
            }
            finally
            {
                UserInteraction?.HideProgress();
            }
        }

        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            // IsDataValid is set before the read and stays true whatever the read returns.
            IsDataValid = true;

            ReportContentProviderData reportData = new ReportContentProviderData()
            {
                Rows = new List<List<string>>()
            };

            // Both the success flag and the ExtendedStatus of this read decide which report is
            // produced.
            OperationResult<int> result = await ReadConversionTableEnabledAsync();

            if (!result.IsSuccess)
            {
                // A failed read returns false with the empty row list built above.
                return (false, reportData);

            }

            // ExtendedStatus of 1 hands the report to the base report. Any other value yields a
            // single row showing whether the conversion table is enabled.
            if (result.ExtendedStatus == 1)
            {
                return await base.GetReportContentAsync();

            }

            // The single row pairs the enabled parameter's label with its current display value.
            reportData.Rows.Add(new List<string> { this.Contract.ConversionTableEnabled.Label.Value, this.Contract.ConversionTableEnabled.DisplayValue });

            return (true, reportData);
        }
    }
}
