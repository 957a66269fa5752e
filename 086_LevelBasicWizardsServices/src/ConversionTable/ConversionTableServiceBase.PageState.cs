/*
 * Decides how a conversion-table wizard moves between its pages and produces the HTML report of
 * the finished table. Navigation checks compare a page with the first and last entries of Pages,
 * and with the page's data validity and the table-loading state. Pages learn of contract updates
 * before a ParametersUpdatedEvent is published. The mode queries read the first conversion-mode or
 * units page in Pages. The report path fills a conversion context from device data, formats the
 * valid rows and renders them through an embedded Handlebars template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using HandlebarsDotNet;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.Events.Wizard;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizards.Services.ConversionTable.Html;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizards.Services.ConversionTable
{
    ///<summary>
    /// Common ConversionTableService used by Level
    ///</summary>
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService
    where T : class, IConversionTableContract
    {
        /// <summary>
        /// Forward is blocked for a null page, for invalid data and on the last page. Otherwise it
        /// is enabled when the table is loaded or the service is not available. For example,
        /// IsTableLoaded false with IsAvailable true gives false.
        /// </summary>
        public virtual bool IsForwardNavigationEnabled(PageContract page)
        {
            if (page == null)
            {
                return false;
            }
            if (page.IsDataValid)
            {
                if(page == Pages.Last() )
                {
                    return false;
                }
                else
                {
                    return (IsTableLoaded ? true : !IsAvailable);
                }
            }
            return false;
        }

        /// <summary>
        /// Backward is allowed on every page except the first entry of Pages.
        /// </summary>
        public virtual bool IsBackwardNavigationEnabled(PageContract page)
        {
            return page != Pages.First();
        }

        /// <summary>
        /// Configuration data counts as ready only when the given page is the last entry of Pages.
        /// </summary>
        public virtual bool IsConfigurationDataReady(PageContract page)
        {
            return (page == Pages.Last());
        }

        /// <summary>
        /// Accepts every page change with a successful true result, so derived services can
        /// override it to veto or prepare transitions.
        /// </summary>
        public virtual Task<OperationResult<bool>> PageChanging(PageContract currentPage, PageContract nextPage, bool isForwardDirection)
        {
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <summary>
        /// Collects history from the visible pages that come before the given page, in order. If
        /// the page is not in Pages, every visible page contributes.
        /// </summary>
        public virtual IEnumerable<HistoryItem> GetHistoryItems(PageContract page)
        {
            List<HistoryItem> historyItems = new List<HistoryItem>();

            foreach (var item in Pages)
            {
                if (item == page)
                    break;
                if (!item.IsVisible)
                    continue;

                // When the units page is also visible, the table page adds no history of its own.
                if (item is TablePageContract tablePageContract && tablePageContract.IsVisible && GetUnitsPageContract().IsVisible)
                    continue;

                historyItems.AddRange(item.GetHistoryItems());
            }
            return historyItems;
        }

        /// <summary>
        /// Each call fetches the context from the contract and hands it this service's unit service
        /// before returning it.
        /// </summary>
        public virtual IConversionTableContext GetConversionTableContext()
        {
            var context = base.Contract.GetConversionTableContext();
            context.InitializeUnitService(this.UnitService);
            return context;
        }

        public override void OnContractUpdated(IEnumerable<IArgument> args)
        {
            base.OnContractUpdated(args);
            // Each page takes the updated arguments before listeners are told that parameters
            // changed.
            Pages.OfType<PageContractWithService>().ToList().ForEach(p => p.OnContractUpdated(args));

            eventAggregator.GetEvent<ParametersUpdatedEvent>().Publish(args);
        }

        /// <summary>
        /// Edit mode is read from the first conversion-mode page in Pages; the next two queries
        /// read the same page.
        /// </summary>
        protected virtual bool IsEditExistingTable()
        {
            return Pages.OfType<ConversionModePageContract>().FirstOrDefault().IsEditMode();
        }

        protected virtual bool IsCheckImportData()
        {
            return Pages.OfType<ConversionModePageContract>().FirstOrDefault().IsCheckImportData();
        }

        protected virtual bool IsConfigurationFinishingWithDelete()
        {
            return Pages.OfType<ConversionModePageContract>().FirstOrDefault().IsDeleteMode();
        }

        /// <summary>
        /// Whether the units are user defined is read from the first units page in Pages.
        /// </summary>
        protected virtual bool IsUserDefined()
        {
            return Pages.OfType<UnitsPageContract>().FirstOrDefault().IsUserDefined();
        }

        /// <summary>
        /// Takes the smallest Y value and skips points without one. For example, Y values 3, null
        /// and 1 give 1.
        /// </summary>
        protected virtual double? GetConversionTableMinValue(IEnumerable<ConversionTableDataPoint> conversionTableDataPoints)
        {
            List<double> yValues = new List<double>();
            foreach (ConversionTableDataPoint tableDataPoint in conversionTableDataPoints)
            {
                double? yValue = tableDataPoint.YValue;
                if (!yValue.HasValue)
                {
                    continue;
                }
                yValues.Add(yValue.Value);
            }
            return new double?(yValues.Min((double y) => y));
        }

        /// <summary>
        /// Takes the largest Y value and ignores points whose Y is null, in the same way as the
        /// minimum.
        /// </summary>
        protected virtual double? GetConversionTableMaxValue(IEnumerable<ConversionTableDataPoint> conversionTableDataPoints)
        {
            List<double> yValues = new List<double>();
            foreach (ConversionTableDataPoint tableDataPoint in conversionTableDataPoints)
            {
                double? yValue = tableDataPoint.YValue;
                if (!yValue.HasValue)
                {
                    continue;
                }
                yValues.Add(yValue.Value);
            }
            return new double?(yValues.Max((double y) => y));
        }

        /// <summary>
        /// Loads the device data into a fresh context, then sets the display units from the
        /// contract so that formatting and unit symbols use them.
        /// </summary>
        protected virtual string GenerateTableAndChart(ConversionTableData conversionTableData, bool addStartAndEndValues)
        {
            var conversionTableContext = GetConversionTableContext();
            conversionTableContext.UpdateTableDataFromDevice(conversionTableData, addStartAndEndValues);
            conversionTableContext.DisplayConversionUnitId = this.Contract.ConversionUnit.Value;
            conversionTableContext.DisplayLengthUnitId = this.Contract.LengthUnit.Value;
            var tablePageContract = Pages.FirstOrDefault(p => p is TablePageContract) as TablePageContract;
            ConversionTableReport conversionTableReport = new ConversionTableReport();
            // Each label is the first text name, then the unit symbol, each followed by a space.
            // For example, "Level" with "m" gives "Level m ".
            conversionTableReport.XColumnLabel = tablePageContract.SourceTexts.AllValues.FirstOrDefault().Name.Value + " " + conversionTableContext.DisplayLengthUnit.Symbol + " ";
            conversionTableReport.YColumnLabel = tablePageContract.DestinationTexts.AllValues.FirstOrDefault(t => t != null).Name.Value + " " + conversionTableContext.DisplayConversionUnit.Symbol + " ";
            // Only valid items become report rows, and their X and Y values are formatted as
            // display strings.
            var validItems = conversionTableContext.Table.Items.Where(o => o.IsValid).ToList();
            conversionTableReport.Rows = new List<ConversionTableDataPoint>();
            foreach (var item in validItems)
            {
                var xValue = conversionTableContext.FormatX(item.XValue.Value);
                var yValue = conversionTableContext.FormatY(item.YValue.Value);
                conversionTableReport.Rows.Add(new ConversionTableDataPoint(xValue, yValue));
            }

            return GenerateHtml(conversionTableReport);
        }

        /// <summary>
        /// Reads the embedded report template, compiles it with Handlebars and renders the report.
        /// Any failure is logged and an empty string is returned.
        /// </summary>
        protected virtual string GenerateHtml(ConversionTableReport conversionTableReport)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                using (var stream = assembly.GetManifestResourceStream("LevelBasicWizards.Services.ConversionTable.Html.ConversionTableReport.html"))
                using (var reader = new StreamReader(stream))
                {
                    var content = reader.ReadToEnd();
                    var template = Handlebars.Compile(content);
                    //Adding an index to each row
                    for (int i = 0; i < conversionTableReport.Rows.Count; i++)
                        conversionTableReport.Rows[i].Index = i + 1;

                    return template(conversionTableReport);
                }
            }
            catch (Exception e)
            {
                Logger.Error($"Error during generation of BA report: {e.Message}", e);
            }

            // This line is reached only after an exception, so callers get an empty report instead
            // of an error.
            return string.Empty;
        }
    }
}
