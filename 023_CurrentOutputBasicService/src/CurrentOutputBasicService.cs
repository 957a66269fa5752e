/*
 * Reads and writes a device's current-output settings through the device communication layer, and
 * turns them into chart data, snapshot rows and an HTML report. The snapshot and report paths both
 * start with GetCurrentOutputConfiguration, which reads the contract's arguments from the device
 * and returns the read status together with the service's own Contract object. The report path
 * goes on to build chart parameters from the current and measurement ranges, passes them to
 * GetChartData, keeps the end points and renders a Handlebars template embedded in the assembly.
 * Failures are logged with localized texts and reported as a false success flag rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CurrentOutputBasic.Service.Chart;
using CurrentOutputBasic.Service.Contract.GDC;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;
using CurrentOutputBasic.Service.Internationalization;
using CurrentOutputService.Report;
using HandlebarsDotNet;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace CurrentOutputBasic.Service
{
    /// <summary>
    /// Service bound to ICurrentOutputBasicServiceContract that also acts as a snapshot and report
    /// content provider, using base members such as Contract, Id, ActiveTransactionIds and Logger.
    /// </summary>
    public class CurrentOutputBasicService : Service<ICurrentOutputBasicServiceContract>,
        ICurrentOutputBasicService
    {
        /// <summary>
        /// Device channel taken from the context once in the constructor and used for every read
        /// and write.
        /// </summary>
        private readonly IDeviceCommunication _deviceCommunication;

        /// <summary>
        /// Localized texts for the service name, report labels and every logged error message.
        /// </summary>
        private readonly CurrentOutputBasicServiceTexts _texts;

        public CurrentOutputBasicService(IContext context)
            : base(context, default(ServiceFunctionality))
        {
            _texts = Context.TextResourceManager.CurrentOutputBasicServiceTexts();
            _deviceCommunication = context.DeviceAccess.DeviceCommunication;
        }

        /// <summary>
        /// Reads all class arguments of the contract from the device. The returned configuration is
        /// the Contract instance itself, so callers must check Result.IsSuccess before trusting its
        /// values.
        /// </summary>
        public async Task<(OperationResult Result, ICurrentOutputBasicServiceContract Configuration)> GetCurrentOutputConfiguration()
        {
            var measurementArguments = Contract
                                       .ClassArguments.ToList()
                                       ;

            if (Contract.ErrorCurrentSelection == null)
            {
                measurementArguments.Remove(Contract.ErrorCurrentSelection);
            }

            // Timeout.Infinite is passed as the timeout, so no time limit is requested for this
            // read.
            var readTask = await _deviceCommunication.ReadAsync(measurementArguments, Timeout.Infinite, Id, ActiveTransactionIds, false);

            // Only the Error status is logged; any status is still wrapped in the OperationResult
            // below.
            if (readTask == RequestStatus.Error)
            {
                Logger.Error(_texts.ErrorReadConfiguration.Value, null);
            }

            // Contract is returned even when the read failed.
            return (new OperationResult(readTask), Contract);
        }

        /// <summary>
        /// Writes measurement selection, measurement range bounds and current range selection taken
        /// from the passed configuration, not from Contract.
        /// </summary>
        public async Task<OperationResult> SetCurrentOutputConfiguration(
            ICurrentOutputBasicServiceContract configuration)
        {
            var measurementArguments = new List<IArgument>
            {
                configuration.MeasurementSelection,
                configuration.MeasurementRanges.RangeMin,
                configuration.MeasurementRanges.RangeMax,
                configuration.CurrentRangeSelection
            };

            // Whether the service's own contract has an error-current selection decides if a fifth
            // argument is written; otherwise only the four listed arguments go to the device.
            if (Contract.ErrorCurrentSelection != null)
            {
                measurementArguments.Add(configuration.ErrorCurrentSelection);
            }

            var writeTask = await _deviceCommunication.WriteAsync(measurementArguments, Id, ActiveTransactionIds, false);

            if (writeTask == RequestStatus.Error)
            {
                Logger.Error(_texts.ErrorWriteConfiguration.Value, null);
            }

            // The write status is returned as is; a failed write has already been logged above.
            return new OperationResult(writeTask);
        }

        /// <summary>
        /// Builds chart points and scale bounds from range parameters. A null parameters object
        /// yields an empty point list with both scale bounds set to 0.
        /// </summary>
        public IChartConfiguration GetChartData(
            ChartInputParameters parameters,
            bool isScaleInversed)
        {
            if (parameters == null)
            {
                return new ChartConfiguration(new List<IChartPoint>(), 0, 0);
            }

            // The generator derives both the points and the min/max scale from the same
            // parameters, and the inversion flag is passed through unchanged.
            var chartDataGenerator = new VerticalEltavelV1ChartData(parameters, isScaleInversed);
            var (minScale, maxScale) = chartDataGenerator.GetMinAndMaxScale();

            return new ChartConfiguration(chartDataGenerator.GetChartPoints(), minScale, maxScale);
        }

        public override TextResources.ITextResource SnapshotName => _texts.ServiceName;

        /// <summary>
        /// Always reports that snapshot data is available; a failure shows up later as a false
        /// result from GetSnapshotDataAsync.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Produces a header row followed by label/value rows. On a failed read or any exception it
        /// logs and returns false with null data instead of partial rows.
        /// </summary>
        public override async Task<(bool Success, IEnumerable<IEnumerable<string>> Data)>
            GetSnapshotDataAsync(CancellationToken stopSnapshot)
        {
            var returnList = new List<IEnumerable<string>>();

            returnList.Add(new[] {_texts.ReportLabel.Value, _texts.ReportValue.Value});

            try
            {
                var currentOutputConfig = await GetCurrentOutputConfiguration();

                if (currentOutputConfig.Result.IsSuccess)
                {
                    returnList.Add(new[]
                        {currentOutputConfig.Configuration.MeasurementSelection.Label.Value,
                            currentOutputConfig.Configuration.MeasurementSelection.DisplayValue});

                    // The minimum row shows the minimum's display value, then " - ", then the unit
                    // of the range maximum; a display value of 0 with unit bar gives "0 - bar".
                    returnList.Add(new[]
                        {currentOutputConfig.Configuration.MeasurementRanges.RangeMin.Label.Value,
                         currentOutputConfig.Configuration.MeasurementRanges.RangeMin.DisplayValue + " - "
                         + currentOutputConfig.Configuration.MeasurementRanges.RangeMax.Unit});

                    returnList.Add(new[] {
                        currentOutputConfig.Configuration.MeasurementRanges.RangeMax.Label.Value,
                        currentOutputConfig.Configuration.MeasurementRanges.RangeMax.DisplayValue + " - "
                        + currentOutputConfig.Configuration.MeasurementRanges.RangeMax.Unit});

                    returnList.Add(new[]
                        {currentOutputConfig.Configuration.CurrentRangeSelection.Label.Value,
                            currentOutputConfig.Configuration.CurrentRangeSelection.DisplayValue});

                    // The error-current row is added only when the error current is not fixed.
                    if (!currentOutputConfig.Configuration.IsErrorCurrentFixed)
                    {
                        returnList.Add(new[]
                            {currentOutputConfig.Configuration.ErrorCurrentSelection.Label.Value,
                                currentOutputConfig.Configuration.ErrorCurrentSelection.DisplayValue});
                    }
                }
                else
                {
                    Logger.Error(_texts.ErrorGettingConfigurationFailed.Value, null);
                    return (false, null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(_texts.ErrorGeneratingSnapshotDataFailed.Value, ex);
                return (false, null);
            }

            return (true, returnList);
        }

        public override TextResources.ITextResource ReportContentProviderName => _texts.ServiceName;

        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Builds the same rows as the snapshot plus an HTML chart report; the rows and the chart
        /// annotations all come from one configuration read.
        /// </summary>
        public override async Task<(bool Success, ReportContentProviderData Data)> GetReportContentAsync()
        {
            var reportProviderData = new ReportContentProviderData();
            reportProviderData.Rows = new List<List<string>>();

            try
            {
                var currentOutputConfig = await GetCurrentOutputConfiguration();

                if (currentOutputConfig.Result.IsSuccess)
                {
                    var config = currentOutputConfig.Configuration;
                    var reportChartData = new CurrentOutputBasicReport();
                    var xUnit = config.MeasurementRanges.RangeMax.Unit;

                    // The Y unit is "%" when the error current is not fixed; otherwise it is the
                    // unit of the first ErrorCurrent entry whose unit is not empty.
                    var yUnit = !config.IsErrorCurrentFixed
                        ? "%"
                        : config.ErrorCurrent
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Unit)
                            )
                            .Unit;

                    // The 0% and 100% points of the current range and of the measurement range
                    // become the chart input.
                    var chartParameters = new ChartInputParameters
                    {
                        Current0Percent = config.CurrentRanges.RangeMin.Value,
                        Current100Percent = config.CurrentRanges.RangeMax.Value,
                        Measurement0Percent = config.MeasurementRanges.RangeMin.Value,
                        Measurement100Percent = config.MeasurementRanges.RangeMax.Value
                    };

                    reportChartData.XAxisLabel = xUnit;
                    // Scale annotations carry the raw current range bounds with localized labels
                    // and the Y unit.
                    reportChartData.ScaleMax =
                        new CurrentOutputBasicReportAnnotation(config.CurrentRanges.RangeMax.Value,
                            _texts.ReportScaleMax.Value, yUnit);
                    reportChartData.ScaleMin =
                        new CurrentOutputBasicReportAnnotation(config.CurrentRanges.RangeMin.Value,
                            _texts.ReportScaleMin.Value, yUnit);

                    // The inversion flag comes from Contract, which is the same object as config
                    // here because the read returns Contract.
                    var chartConfiguration = GetChartData(chartParameters, Contract.IsScaleInversed());

                    // Only the first and the last generated points are copied into the report
                    // chart.
                    var firstPoint = new CurrentOutputBasicReportChartPoint(
                        chartConfiguration.ChartPoints.FirstOrDefault().X,
                        chartConfiguration.ChartPoints.FirstOrDefault().Y);

                    reportChartData.YAxisLabel = yUnit;
                    reportChartData.Points.Add(firstPoint);

                    var lastPoint = new CurrentOutputBasicReportChartPoint(
                        chartConfiguration.ChartPoints.LastOrDefault().X,
                        chartConfiguration.ChartPoints.LastOrDefault().Y);

                    // Only the first visible error-current entry is used for the error annotation;
                    // none visible means no annotation.
                    var error = config.ErrorCurrent.FirstOrDefault(x => x.IsVisible);

                    if (error != null)
                    {
                        // A value containing any letter becomes -1. Otherwise it is parsed with
                        // the invariant culture, so "3.6" gives 3.6 whatever the system's decimal
                        // separator is. A letter-free value that is not a number throws and ends
                        // up in the catch below.
                        double errorValue =
                            error.Value.Any(char.IsLetter)
                                ? -1
                                : double.Parse(error.Value, CultureInfo.InvariantCulture);

                        reportChartData.Error =
                            new CurrentOutputBasicReportAnnotation(errorValue, _texts.ReportError.Value, yUnit);
                    }

                    // The last point is added after the first, so Points keeps the order first,
                    // last.
                    reportChartData.Points.Add(lastPoint);

                    reportProviderData.Rows.Add(new List<string>
                        {config.MeasurementSelection.Label.Value, config.MeasurementSelection.DisplayValue});

                    reportProviderData.Rows.Add(new List<string>
                        {config.MeasurementRanges.RangeMin.Label.Value,
                         config.MeasurementRanges.RangeMin.DisplayValue
                         + " - "
                         + config.MeasurementRanges.RangeMax.Unit});

                    var measurementRangeMax = config.MeasurementRanges
                                                    .RangeMax;

                    reportProviderData.Rows.Add(new List<string>
                        {measurementRangeMax.Label.Value,
                         measurementRangeMax.DisplayValue + " - "
                         + config.MeasurementRanges.RangeMax.Unit});

                    reportProviderData.Rows.Add(new List<string>
                        {config.CurrentRangeSelection.Label.Value,
                            config.CurrentRangeSelection.DisplayValue});

                    if (!config.IsErrorCurrentFixed)
                    {
                        reportProviderData.Rows.Add(new List<string>
                            {config.ErrorCurrentSelection.Label.Value,
                                config.ErrorCurrentSelection.DisplayValue});
                    }

                    // If rendering fails, Html is an empty string but the method still returns
                    // success.
                    reportProviderData.Html = GetReportTemplate(reportChartData);
                }
                else
                {
                    Logger.Error(_texts.ErrorGettingConfigurationFailed.Value, null);
                    return (false, null);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(_texts.ErrorGeneratingReportFailed.Value, ex);
                return (false, null);
            }

            return (true, reportProviderData);
        }

        /// <summary>
        /// Renders the report model with the embedded HTML template and returns the markup, or an
        /// empty string after logging if loading or rendering throws.
        /// </summary>
        private string GetReportTemplate(CurrentOutputBasicReport data)
        {
            try
            {
                // The resource name is fixed, so the template must be embedded in this assembly
                // under exactly this name.
                using (Stream stream = Assembly.GetExecutingAssembly()
                                               .GetManifestResourceStream(
                                                   "CurrentOutputBasic.Service.html_template_basic.html"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    string template = reader.ReadToEnd();
                    // The template is read and compiled again on every call; nothing is cached
                    // between reports.
                    var compiledTemplate = Handlebars.Compile(template);

                    var result = compiledTemplate(data);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is appended to the localized text; the exception
                // object itself is not passed to the logger.
                Logger.Error(_texts.ErrorGeneratingReportTemplateFailed.Value + ex.Message, null);
            }

            return string.Empty;
        }
    }
}
