/*
 * Builds report content for a conversion table and moves through the wizard's pages. The report
 * reads the table type, conversion unit, length unit and table in that order. It adds a label and
 * value row after each read and stops at the first read that fails or is canceled. Page navigation
 * walks the shared Pages list from the given page, skips pages that are not visible, and hands the
 * move to PageChanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;

using Level.ImportExport;

using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

namespace LevelBasicWizards.Services.ConversionTable
{
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IBasicWizardService, IService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
        where T : class, IConversionTableContract
    {
        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            var reportContentProviderData = new ReportContentProviderData();
            reportContentProviderData.Rows = new List<List<string>>();

            var conversionTableTypeResult = await ReadConversionTableType();

            if (conversionTableTypeResult.IsFailedOrCanceled)
            {
                // Rows gathered before the failure are still returned, paired with false, so a
                // caller can receive a partial report.
                return (false, reportContentProviderData);
            }

            // Label and value come from Contract, not from the read result.
            reportContentProviderData.Rows.Add(new List<string>
            {
                Contract.ConversionTableType.Label.Value,
                Contract.ConversionTableType.DisplayValue,
            });

            var conversionUnitResult = await ReadConversionUnit();

            if (conversionUnitResult.IsFailedOrCanceled)
            {
                return (false, reportContentProviderData);
            }

            // Unlike the other rows, this label comes from GetConversionUnitLabel rather than from
            // the contract field's Label.
            var conversionUnitLabel = GetConversionUnitLabel();

            reportContentProviderData.Rows.Add(new List<string>
            {
                conversionUnitLabel,
                Contract.ConversionUnit.DisplayValue,
            });

            var lengthUnitResult = await ReadLengthUnit();

            if (lengthUnitResult.IsFailedOrCanceled)
            {
                return (false, reportContentProviderData);
            }

            reportContentProviderData.Rows.Add(new List<string>
            {
                Contract.LengthUnit.Label.Value,
                Contract.LengthUnit.DisplayValue,
            });

            var conversionTableResult = await ReadConversionTable();

            if (conversionTableResult.IsFailedOrCanceled)
            {
                return (false, reportContentProviderData);
            }

            // The table goes into Html rather than Rows. It is built from the read's
            // ExtendedStatus together with IsDataValid.
            reportContentProviderData.Html = GenerateTableAndChart(conversionTableResult.ExtendedStatus, IsDataValid);

            return (true, reportContentProviderData);
        }

        public virtual async Task<OperationResult<PageContract>> GetNextPage(PageContract page)
        {
            // If page is not in Pages, IndexOf gives -1, so the search starts at index 0. Example:
            // for pages A, hidden B and C, starting from A, index 1 is skipped and C at index 2 is
            // returned.
            var currentPageIndex = Pages.IndexOf(page);

            while (++currentPageIndex < Pages.Count)
            {
                var nextPage = Pages[currentPageIndex];
                if (!nextPage.IsVisible)
                {
                    continue;
                }

                return await PageChanged(page, nextPage, true);
            }

            return OperationResult.Failure<PageContract>(null);
        }

        public virtual async Task<OperationResult<PageContract>> GetPreviousPage(PageContract page)
        {
            // If page is not in Pages, IndexOf gives -1 and the loop ends at once with failure.
            var currentPageIndex = Pages.IndexOf(page);

            while (--currentPageIndex >= 0)
            {
                var previousPage = Pages[currentPageIndex];
                if (!previousPage.IsVisible)
                {
                    continue;
                }

                // The third argument is false here and true in GetNextPage, which marks the
                // direction of the move.
                return await PageChanged(page, previousPage, false);
            }

            return OperationResult.Failure<PageContract>(null);
        }
    }
}
