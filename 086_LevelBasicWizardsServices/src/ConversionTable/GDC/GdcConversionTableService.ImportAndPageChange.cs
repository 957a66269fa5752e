/*
 * Imports a conversion-table file and handles page navigation in the GDC conversion-table wizard.
 * ImportConfigurationFile loads the file's blocks and picks one by index. It copies that block's
 * table type, units and minimum flow height into the shared Contract, then converts its points
 * from device units into those units on the table page. When moving forward, PageChanged branches
 * on the target page type. The shared IsTableModified, IsDeviceConnected and IsPageValid fields
 * decide whether the table is read from the device, loaded from import data or generated. It then
 * notifies the UI, validates the target page and returns it with a success status.
 */
#region Using Directives

using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using SummaryPageContract = LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.SummaryPageContract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    /// <summary>
    /// Contains the basic wizard services necessary to manage conversion tables of GDC devices
    /// </summary>
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {

        #region Public Methods

        /// <inheritdoc />
        public override async Task ImportConfigurationFile(string configurationFilePath, int indexOfConversionTable, string fileExtension)
        {
            // The page contract is fetched first so that the file path and block count are set
            // even when the chosen index turns out to be invalid.
            TablePageContract tablePageContract = GetConversionPageContract();

            // This fills ConversionTableBlocks, which every later step reads, so it must finish
            // before the blocks are counted.
            await InitializeRecordingConversionTableBlocks(configurationFilePath, true);

            tablePageContract.ConfigurationFilePath = configurationFilePath;

            tablePageContract.NumberOfConversionBlocks = ConversionTableBlocks.Count();

            // The spinner is visible only for multi-block files, e.g. 3 blocks gives true and 1
            // block gives false.
            tablePageContract.ShouldSpinnerBeVisible =
                tablePageContract.NumberOfConversionBlocks > 1;
            // ElementAtOrDefault yields null for an out-of-range index, e.g. index 4 with 3
            // blocks, and the method then returns without touching the table or Contract.
            ConversionTableBlock conversionTableBlock =
                ConversionTableBlocks.ElementAtOrDefault(indexOfConversionTable);
            if (conversionTableBlock == null)
            {
                return;
            }

            // The table is cleared before the type check, so an unsupported table type leaves an
            // empty table on the page.
            tablePageContract.ConversionTableContext.Table.Clear();

            // A type that maps to None is rejected with a warning, and Contract's type, units and
            // flow height keep their previous values.
            if (Contract.MapConversionTableType(conversionTableBlock.Configuration.ConversionTableType) ==
                ConversionTableType.None)
            {
                UserInteraction?.ShowNotification(
                    WizardNotificationType.Warning,
                    string.Empty,
                    LocalizedTexts.ConversionTable_InvalidImportTableType.Value,
                    false);
                return;
            }

            // The raw configuration type is stored, not the mapped value used in the check above.
            Contract.ConversionTableType.Value = conversionTableBlock.Configuration.ConversionTableType;

            // The units must be set before any conversion below, because they are the target units
            // for the flow height and every point.
            Contract.LengthUnit.Value = conversionTableBlock.Configuration.LengthUnitId;
            Contract.ConversionUnit.Value = conversionTableBlock.Configuration.ConversionUnitId;

            Contract.MinimumFlowHeight
                    .Value = UnitService
                        .Convert(
                            conversionTableBlock.Configuration.MinimumFlowHeight,
                            Contract.DeviceLengthUnitId,
                            Contract.LengthUnit.Value);

            // The page copies the converted value along with the parameter's range, so the page's
            // limits follow the Contract parameter.
            tablePageContract.MinimumFlowHeightValue = Contract.MinimumFlowHeight.Value;
            tablePageContract.MinimumFlowHeightRangeMin = Contract.MinimumFlowHeight.ValueRange.Min;
            tablePageContract.MinimumFlowHeightRangeMax = Contract.MinimumFlowHeight.ValueRange.Max;

            PushConversionUnit();

            IEnumerable<ConversionTablePoint> conversionTablePoints = conversionTableBlock.Points;
            if (conversionTablePoints == null ||
                conversionTablePoints.Count() <= 0)
            {
                return;
            }

            tablePageContract.ConversionTableContext.Table.Clear();

            // The first point is always added, even when X or Y is zero, unlike the later points.
            tablePageContract.ConversionTableContext.Table.Add(
                new ConversionTableDataPoint(UnitService.Convert(conversionTablePoints
                                             .First()
                                             .XValue, Contract.DeviceLengthUnitId, Contract.LengthUnit.Value),
                                             UnitService.Convert(conversionTablePoints
                                             .First()
                                             .YValue, Contract.DeviceConversionUnitId, Contract.ConversionUnit.Value)));

            foreach (var conversionTablePoint in conversionTablePoints.Skip(1))
            {
                // Later points with a zero coordinate are dropped. For example, points (0,0),
                // (1,5), (2,0) give the table (0,0) and (1,5).
                if (conversionTablePoint.XValue == 0 || conversionTablePoint.YValue == 0)
                {
                    continue;
                }

                double xValueConverted = UnitService
                    .Convert(
                        conversionTablePoint.XValue,
                        Contract.DeviceLengthUnitId,
                        Contract.LengthUnit.Value);

                double yValueConverted = UnitService
                    .Convert(
                        conversionTablePoint.YValue,
                        Contract.DeviceConversionUnitId,
                        Contract.ConversionUnit.Value);
                // Points after the first pass through unit conversion, as the first point did
                // above.
                tablePageContract
                    .ConversionTableContext
                    .Table
                    .Add(
                        new ConversionTableDataPoint(xValueConverted, yValueConverted));
            }

            // A table must hold at least two points to be kept. If only the first point survived,
            // e.g. (0,0) followed by zero rows, the table is cleared.
            if (tablePageContract.ConversionTableContext.Table.Items.Count() > 1)
            {
                return;
            }

            tablePageContract.ConversionTableContext.Table.Clear();
        }

        public override async Task<OperationResult<PageContract>> PageChanged(
            PageContract activePage,
            PageContract targetPage,
            bool isForwardNavigation)
        {
            // Only forward navigation loads or prepares data. Backward navigation only hides the
            // table page's dynamic controls.
            if (isForwardNavigation)
            {
                // The conversion unit is pulled once, before any target-specific branch runs.
                PullConversionUnit();
                if (targetPage is TablePageContract)
                {
                    TablePageContract tablePageContract = targetPage as TablePageContract;
                    // These flags stay false while data is loaded and are set back after the table
                    // is filled.
                    tablePageContract.ShouldDisplayConversionLossOfPrecisionMessage = false;
                    tablePageContract.IsDataReadyForValidation = false;

                    UserInteraction?.ShowProgress(ProgressType.Read);

                    // After a device read, IsTableModified is true and the other two flags are
                    // false. A later forward visit therefore skips the read unless the device
                    // becomes connected or the page becomes valid.
                    if (IsEditExistingTable() && (IsTableModified == false || IsDeviceConnected || IsPageValid))
                    {
                        await tablePageContract.ReadData();
                        IsTableModified = true;
                        IsDeviceConnected = false;
                        IsPageValid = false;
                        Contract.TableImportedStatus.Value = 0;
                    }

                    // The import path clears all three flags and waits for the instance data
                    // before continuing.
                    if (IsCheckImportData())
                    {
                        IsPageValid = false;
                        IsTableModified = false;
                        IsDeviceConnected = false;
                        // The import data finishes loading before the page is shown.
                        await InitializeConversionTableWithInstanceData(tablePageContract);
                    }
                    // This branch handles a new table that is neither edited, imported nor
                    // user-defined. The table is generated from GetDataPoints with a minimum flow
                    // height of 0, and IsDeviceConnected is set to true.
                    if (!IsEditExistingTable() && !IsCheckImportData() && !IsUserDefined())
                    {
                        tablePageContract.GenerateConversionTable(GetDataPoints());

                        tablePageContract.MinimumFlowHeightValue = 0;
                        tablePageContract.MinimumFlowHeightRangeMin = GetMinimumFlowHeightRangeMin();
                        tablePageContract.MinimumFlowHeightRangeMax = GetMinimumFlowHeightRangeMax();
                        IsDeviceConnected = true;
                    }
                    // A user-defined table is regenerated when the page is invalid, connected or
                    // modified. Afterwards IsPageValid is true and the other two flags are false,
                    // so an unchanged return visit skips regeneration.
                    if ((IsUserDefined() && !IsPageValid)
                        || (IsUserDefined() && IsDeviceConnected)
                        || (IsUserDefined() && IsTableModified))
                    {
                        if (!IsEditExistingTable() && !IsCheckImportData())
                        {
                            tablePageContract.GenerateConversionTable(GetDataPoints());

                            tablePageContract.MinimumFlowHeightValue = 0;
                            tablePageContract.MinimumFlowHeightRangeMin = GetMinimumFlowHeightRangeMin();
                            tablePageContract.MinimumFlowHeightRangeMax = GetMinimumFlowHeightRangeMax();
                            IsDeviceConnected = false;
                            IsPageValid = true;
                            IsTableModified = false;
                        }
                    }

                    // The output function is set to the conversion PV every time the table page is
                    // entered going forward.
                    Contract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Conversion;
                    UserInteraction?.HideProgress();

                    tablePageContract.ShouldDynamicControlsBeHidden = false;

                    // This is set last, once all loading paths above have completed.
                    tablePageContract.IsDataReadyForValidation = true;
                }
                else if (targetPage is EditOutputScalePageContract)
                {
                    EditOutputScalePageContract editOutputScalePageContract = targetPage as EditOutputScalePageContract;
                    TablePageContract tablePageContract = GetConversionPageContract();

                    // The 0% and 100% scale values are taken from the current table's minimum and
                    // maximum. The maximum is also kept separately in ConversionTableMaxValue.
                    editOutputScalePageContract.ConversionUnitModel = GetDisplayConversionUnit();
                    editOutputScalePageContract.Conversion100.Value =
                        GetConversionTableMaxValue(tablePageContract.ConversionTableContext.Table.Items).Value;
                    editOutputScalePageContract.ConversionTableMaxValue =
                        editOutputScalePageContract.Conversion100.Value;
                    editOutputScalePageContract.Conversion0.Value =
                        GetConversionTableMinValue(tablePageContract.ConversionTableContext.Table.Items).Value;
                    editOutputScalePageContract.DecimalsNumber =
                        tablePageContract.ConversionTableContext.ConvertedUnitDecimalNumber;
                }
                else if (targetPage is UnitsPageContract)
                {
                    UnitsPageContract unitsPageContract = targetPage as UnitsPageContract;
                    UserInteraction?.ShowProgress(ProgressType.Read);

                    // IsTableModified is cleared before the flow values are read into the page's
                    // LevelMax and LevelMin.
                    IsTableModified = false;
                    await ReadFlowValuesAsync(
                        unitsPageContract.LevelMax,
                        unitsPageContract.LevelMin);
                    Contract.TableImportedStatus.Value = 0;
                    UserInteraction?.HideProgress();
                }
                else if (targetPage is UnitsDeletePageContract)
                {
                    UnitsDeletePageContract UnitsDeletePageContract = targetPage as UnitsDeletePageContract;
                    UserInteraction?.ShowProgress(ProgressType.Read);

                    IsTableModified = false;
                    await ReadFlowValuesAsync(
                        UnitsDeletePageContract.LevelMax,
                        UnitsDeletePageContract.LevelMin);
                    // The length unit and the current output PV are read before deciding whether
                    // the output function may be changed.
                    await ReadLengthUnit();
                    await ReadCurrentOutputPV();
                    // IsUnitChanged records whether the output was switched to the level PV. It is
                    // passed to the summary page through InitializeNeededOuterArguments.
                    if (Contract.IsModyfingCurrentOutputWhenDeletingTableAllowed())
                    {
                        IsUnitChanged = true;
                        UnitsDeletePageContract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Level;
                    }
                    else
                    {
                        IsUnitChanged = false;
                    }

                    // The imported status is reset to 0 on both the units and delete-units paths,
                    // and after a device read on the table path.
                    Contract.TableImportedStatus.Value = 0;
                    UserInteraction?.HideProgress();
                }
                else if (targetPage is SummaryPageContract)
                {
                    SummaryPageContract summaryPageContract = targetPage as SummaryPageContract;
                    TablePageContract tablePageContract = GetConversionPageContract();

                    summaryPageContract.IsConversionMaxOnDeleteCaseAlreadyCalculated = false;
                    summaryPageContract.ShouldDistanceBeConverted = false;
                    // The chained assignment stores the result on the summary page and in the
                    // local variable in one step.
                    bool finishingWithDelete =
                        summaryPageContract.IsFinishingConfigurationWithDelete =
                            IsConfigurationFinishingWithDelete();
                    if (finishingWithDelete)
                    {
                        // Finishing with a delete always allows sending. It resets the table type
                        // to the level type and the conversion unit to the table's display unit.
                        AllowUserToSendDataToDevice = true;
                        Contract.ConversionTableType.Value = Contract.TableType_Level;
                        Contract.ConversionUnit.Value = tablePageContract.ConversionTableContext.DisplayConversionUnitId;
                    }
                    else
                    {
                        // Otherwise sending is allowed only when the page list contains a units
                        // page.
                        AllowUserToSendDataToDevice = Pages.Any(page => page is UnitsPageContract);
                    }

                    summaryPageContract.InitializeNeededOuterArguments(
                        UnitService,
                        tablePageContract.ConversionTableContext,
                        tablePageContract.MinimumFlowHeightValue,
                        IsUnitChanged,
                        false);
                }
            }
            else if (activePage is TablePageContract)
            {
                // Controls are hidden when leaving the table page backward, mirroring the forward
                // path that shows them.
                TablePageContract activeTablePageContract = activePage as TablePageContract;
                activeTablePageContract.ShouldDynamicControlsBeHidden = true;
                activeTablePageContract.ShouldDynamicControlsBeHidden = true;
            }

            // The UI is told about every page change, forward or backward.
            UserInteraction?.OnPageSelected(targetPage, activePage);

            // Validation runs for every target page after all data preparation above.
            targetPage.ValidateData();

            // Warnings are shown only for non-table pages that are invalid and carry an error.
            // Table page errors are not raised as notifications here.
            if (targetPage.IsDataValid == false &&
                targetPage.PageError != null &&
                (targetPage is TablePageContract == false))
            {
                UserInteraction?.ShowNotification(
                    WizardNotificationType.Warning,
                    string.Empty,
                    targetPage.PageError.Value,
                    false);
            }

            // The loss-of-precision message is re-enabled only after validation, having been
            // turned off while forward loading ran.
            if (targetPage is TablePageContract)
            {
                ((TablePageContract)targetPage).ShouldDisplayConversionLossOfPrecisionMessage = true;
            }

            // Every completed navigation reports success with the target page.
            return new OperationResult<PageContract>(RequestStatus.Success, targetPage);
        }
        #endregion Public Methods
    }
}
