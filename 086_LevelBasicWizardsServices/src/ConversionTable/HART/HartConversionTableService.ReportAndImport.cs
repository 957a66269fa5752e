/*
 * Builds report rows for a HART conversion table and imports one conversion block from a
 * configuration file into the page contract. GetReportContentAsync reads the table size first,
 * then either reports only that size or hands off to the base report. ApplyConfigurationFileAsync
 * reloads the shared informationList only when the file path changes, then copies the chosen
 * block's type, units and points into the contract and page table while progress is shown.
 */
namespace LevelBasicWizards.Services.ConversionTable.HART
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using Level.ConversionTable.Model;
    using LevelBasicWizardsServices.Contracts.HmiCommon;

    internal partial class HartConversionTableService : ConversionTableServiceBase<LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART.IHartConversionTableContract>
    {
        /// <inheritdoc/>
        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            // Cleared before anything is read; nothing in this method sets it back to true.
            this.IsDataValid = false;

            ReportContentProviderData reportContentProviderData = new ReportContentProviderData();
            reportContentProviderData.Rows = new List<List<string>>();

            OperationResult<int> result = await this.ReadConversionTableSize();
            if (!result.IsSuccess)
            {
                // When the size read fails, the caller gets false and a report with no rows.
                return (false, reportContentProviderData);
            }

            // When the extended status is above 1, the base class builds the content; at 0 or 1
            // the report holds a single size row.
            if (result.ExtendedStatus > 1)
            {
                return await base.GetReportContentAsync();
            }

            reportContentProviderData.Rows.Add(new List<string>() { this.Contract.Size.Label.Value, this.Contract.Size.DisplayValue });

            return (true, reportContentProviderData);
        }

        /// <summary>
        /// Update the HMI's conversion table page contract.
        /// </summary>
        /// <param name="blockIndex">The index of the conversion block to apply.</param>
        /// <param name="configurationFilePath">The file containing the configuration required to generate the HMI the conversion table page contract.</param>
        /// <returns>Awaitable task.</returns>
        public async Task ApplyConfigurationFileAsync(int blockIndex, string configurationFilePath)
        {
            if (this.UserInteraction != null)
            {
                // Progress is shown only when a user interaction handler is attached, and the
                // finally block hides it under the same check.
                this.UserInteraction.ShowProgress(BasicWizardService.Contract.ServiceModel.ProgressType.Read);
            }

            try
            {
                var pageContract = this.GetConversionPageContract();

                // The comparison ignores case, so the same file under other casing reuses the
                // loaded information without reading it again.
                if (!pageContract.ConfigurationFilePath.Equals(configurationFilePath, StringComparison.OrdinalIgnoreCase))
                {
                    await this.LoadConversionTableInformation(configurationFilePath);

                    pageContract.NumberOfConversionBlocks = this.informationList.Count();
                    pageContract.ConfigurationFilePath = configurationFilePath;

                    // The block spinner is visible only when the file holds at least two blocks.
                    pageContract.ShouldSpinnerBeVisible = (pageContract.NumberOfConversionBlocks > 1);
                }

                // An out-of-range index yields null, which leaves the contract's type, units and
                // page table unchanged.
                var conversionInfo = this.informationList.ElementAtOrDefault(blockIndex);

                if (conversionInfo != null)
                {
                    this.Contract.ConversionTableType.Value = conversionInfo.TableTypeId;
                    this.Contract.LengthUnit.Value = conversionInfo.LengthUnitId;
                    this.Contract.ConversionUnit.Value = conversionInfo.ConversionUnitId;
                }

                var conversionTablePointsInfo = conversionInfo?.ConversionTablePoints;
                if (conversionTablePointsInfo != null && conversionTablePointsInfo.Count() > 0)
                {
                    ((ConversionTablePageContract)pageContract).ConversionTableContext.Table.Clear();
                    ((ConversionTablePageContract)pageContract).ConversionTableContext.Table.Add(new ConversionTableDataPoint(conversionTablePointsInfo.First().XValue, conversionTablePointsInfo.First().YValue));
                    // The first point is always kept, but a later point is dropped when either
                    // coordinate is zero. For example, (0,0), (10,5), (20,0) gives a table of
                    // (0,0) and (10,5).
                    foreach (var datapoint in conversionTablePointsInfo.Skip(1))
                    {
                        if (datapoint.XValue != 0 && datapoint.YValue != 0)
                        {
                            double x = datapoint.XValue;
                            double y = datapoint.YValue;
                            ((ConversionTablePageContract)pageContract).ConversionTableContext.Table.Add(new ConversionTableDataPoint(x, y));
                        }
                    }

                    // A table left with only its first point is emptied. For example, (0,0), (5,0)
                    // keeps one point, so the table ends empty.
                    if (((ConversionTablePageContract)pageContract).ConversionTableContext.Table.Items.Count() <= 1)
                    {
                        ((ConversionTablePageContract)pageContract).ConversionTableContext.Table.Clear();
                    }
                }
            }
            finally
            {
                // The progress indicator is hidden however the import ends, also when it throws.
                if (this.UserInteraction != null)
                {
                    this.UserInteraction.HideProgress();
                }
            }
        }
    }
}
