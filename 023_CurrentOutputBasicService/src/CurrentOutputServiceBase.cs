/*
 * Reads a current output configuration from the device and turns it into snapshot rows and an HTML
 * report with a chart. The contract's ImportStatus value is the shared state: an ImportStatusEvent
 * for an imported configuration block sets it to imported, UpdateConfiguration resets it to
 * default, and GetCurrentOutputConfiguration reads from the device only while it is not imported.
 * The snapshot and report paths both reset the status before reading, so they always fetch from
 * the device. The report path builds chart inputs from the current and measurement ranges and
 * renders an embedded Handlebars template. Writing a configuration is left to subclasses.
 */
namespace CurrentOutputBasic.Service
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using CurrentOutputBasic.Service.Contract;
    using CurrentOutputBasic.Service.Internationalization;
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services;
    using HMI.Core.Services.Events.ImportExport;
    using HMI.Core.Utils;
    using Prism.Events;


    /// <summary>
    /// TService must be a class implementing ICurrentOutputBasicServiceContract, which is what lets
    /// this.Contract be cast to ICurrentOutputBasicServiceContract when results are returned.
    /// </summary>
    internal abstract class CurrentOutputServiceBase<TService> : HMI.Core.Services.Service<TService>, CurrentOutputBasic.Service.Contract.ServiceModel.ICurrentOutputBasicService where TService : class, ICurrentOutputBasicServiceContract
    {
        /// <summary>
        /// Value written to Contract.ImportStatus when an imported configuration block is reported;
        /// WasDataImported compares against it.
        /// </summary>
        private const int ImportStatusImported = 1;
        /// <summary>
        /// Value that UpdateConfiguration writes so the next GetCurrentOutputConfiguration call
        /// goes to the device.
        /// </summary>
        private const int ImportStatusDefault = 0;

        /// <summary>
        /// Texts and DeviceCommunication are set here before the subscription is made, so the
        /// readonly fields are ready before any handler or read runs.
        /// </summary>
        protected CurrentOutputServiceBase(IContext context)
            : base(context, ServiceFunctionality.Undefined)
        {
            Texts = this.Context.TextResourceManager.CurrentOutputBasicServiceTexts();

            this.DeviceCommunication = context.DeviceAccess.DeviceCommunication;

            // From here on, every ImportStatusEvent published through the aggregator reaches this
            // instance and may mark the contract as imported.
            this.eventAggregator.GetEvent<ImportStatusEvent>().Subscribe(this.UpdateImportStatusOnImportEvent);
        }

        private void UpdateImportStatusOnImportEvent(ImportStatus importStatus)
        {
            // Events without an imported configuration block leave the status as it was; this
            // handler never resets it to default.
            if (importStatus.ConfigurationBlockImported)
            {
                this.Contract.ImportStatus.Value = ImportStatusImported; // Will be set to Default if something has changed.
            }
        }

        /// <summary>
        /// Reads the CurrentOutput configurations from the instrument unless they were imported.
        /// </summary>
        /// <param name="readFromCacheOnly">Not evaluated.</param>
        /// <returns>Returns the operation result and the instrument data as CurrentOutputBasic.Service.Contract.ICurrentOutputBasicServiceContract.</returns>
        public virtual async Task<(OperationResult, ICurrentOutputBasicServiceContract)> GetCurrentOutputConfiguration(bool readFromCacheOnly)
        {
            // While the status is imported, the device is not contacted and the contract's current
            // values are returned with a Success result.
            if (!this.WasDataImported())
            {
                // Reads every class argument of the contract with MaxAge.None, tagged with this
                // service's Id and its active transaction ids; the returned status becomes the
                // OperationResult.
                RequestStatus requestStatus = await this.DeviceCommunication.ReadAsync(this.Contract.ClassArguments.ToList(), MaxAge.None, this.Id, this.ActiveTransactionIds);
                // A Discarded request is logged as a duplicate transaction id, but it is still
                // returned to the caller rather than thrown.
                if (requestStatus == RequestStatus.Discarded)
                {
                        this.Logger.Error(ServiceTextsKeys.LogErrorTransactionIdAlreadyExists);
                }

                return (new OperationResult(requestStatus), (ICurrentOutputBasicServiceContract)this.Contract);
            }
            else
            {
                return (new OperationResult(RequestStatus.Success), (ICurrentOutputBasicServiceContract)this.Contract);
            }
        }

        /// <summary>
        /// True only when ImportStatus equals ImportStatusImported (1); default (0) or any other
        /// value gives false.
        /// </summary>
        public bool WasDataImported()
        {
            return this.Contract.ImportStatus.Value == ImportStatusImported;
        }

        /// <summary>
        /// Resets the import status so that the next read of the current output configuration
        /// fetches the data from the instrument.
        /// </summary>
        public void UpdateConfiguration()
        {
            this.Contract.ImportStatus.Value = ImportStatusDefault;
        }

        /// <summary>
        /// Gets the chart data based on chart input parameters.
        /// </summary>
        /// <param name="chartInputParameters">Chart input parameters.</param>
        /// <param name="isScaleInversed">Chart axis scale inversed indicator.</param>
        public CurrentOutputBasic.Service.Contract.ServiceModel.Chart.IChartConfiguration GetChartData(CurrentOutputBasic.Service.Contract.ServiceModel.Chart.ChartInputParameters chartInputParameters, bool isScaleInversed)
        {
            // A null input yields an empty point list with both bounds 0 instead of an exception.
            if (chartInputParameters == null)
            {
                return new Chart.ChartConfiguration(new System.Collections.Generic.List<CurrentOutputBasic.Service.Contract.ServiceModel.Chart.IChartPoint>(), 0, 0);
            }

            var chartHelper = new Chart.ChartPointGenerator(chartInputParameters, isScaleInversed);
            // Item1 and Item2 are passed as the configuration's two bounds, in that order, next to
            // the generated points.
            var minMax = chartHelper.GetMeasurementBounds();
            return new Chart.ChartConfiguration(chartHelper.GeneratePoints(), minMax.Item1, minMax.Item2);
        }

        #region Snapshot

        public override TextResources.ITextResource SnapshotName => this.Texts.ServiceName;

        /// <summary>
        /// Always reports that snapshot data can be provided; failures show up only when
        /// GetSnapshotDataAsync returns false.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Gets the snapshot content asynchronous.
        /// </summary>
        /// <returns>Task for retrieving the snapshot content.</returns>
        public override async Task<(bool, System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<string>>)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {
            // Each inner sequence is one row of two cells, label then value; the first row is the
            // localized header.
            List<IEnumerable<string>> simulationData = new List<IEnumerable<string>>();

            // Write the header
            simulationData.Add(new string[]
            {
                this.Texts.ReportLabel.Value,
                this.Texts.ReportValue.Value,
            });

            try
            {
                // Clears the import status so the following read always goes to the device, even
                // after an import.
                this.UpdateConfiguration();

                var (operationState, instrumentData) = await this.GetCurrentOutputConfiguration(false);
                if (operationState.IsSuccess)
                {
                    // The four rows below are always written on success: measurement selection,
                    // range max, range min, then current range selection; the range rows append a
                    // space and a unit to the display value.
                    simulationData.Add(new string[]
                    {
                    instrumentData.MeasurementSelection.Label.Value,
                    instrumentData.MeasurementSelection.DisplayValue,
                    });
                    simulationData.Add(new string[]
                    {
                    instrumentData.MeasurementRanges.RangeMax.Label.Value,
                    instrumentData.MeasurementRanges.RangeMax.DisplayValue + " " + instrumentData.MeasurementRanges.RangeMax.Unit,
                    });
                    simulationData.Add(new string[]
                    {
                    instrumentData.MeasurementRanges.RangeMin.Label.Value,
                    instrumentData.MeasurementRanges.RangeMin.DisplayValue + " " + instrumentData.MeasurementRanges.RangeMax.Unit,
                    });

                    simulationData.Add(new string[]
                    {
                    instrumentData.CurrentRangeSelection.Label.Value,
                    instrumentData.CurrentRangeSelection.DisplayValue,
                    });

                    // The error current selection row is added only when the error current is not
                    // fixed, so a snapshot has five or six rows including the header.
                    if (!instrumentData.IsErrorCurrentFixed)
                    {
                        simulationData.Add(new string[]
                        {
                        instrumentData.ErrorCurrentSelection.Label.Value,
                        instrumentData.ErrorCurrentSelection.DisplayValue,
                        });
                    }

                    return (true, (IEnumerable<IEnumerable<string>>)simulationData);
                }
                else
                {
                    this.Logger.Error(ServiceTextsKeys.LogReadSnapshotState);
                    // On an unsuccessful read the second item is the default value, null, so
                    // callers must check the flag first.
                    return (false, default);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the read or while building the rows is logged and turned
                // into (false, null).
                this.Logger.Error(ServiceTextsKeys.LogReadSnapshot, ex);
                return (false, default);
            }
        }

        #endregion

        #region Report Provider

        public override TextResources.ITextResource ReportContentProviderName => this.Texts.ServiceName;

        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Gets the report content with a template the service registers.
        /// </summary>
        public override async Task<(bool, HMI.Core.Services.ReportContentProviderData)> GetReportContentAsync()
        {
            // Rows is created before the try block, but both failure paths return default rather
            // than this object.
            var simulationData = new HMI.Core.Services.ReportContentProviderData();
            simulationData.Rows = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();

            try
            {
                this.UpdateConfiguration();

                var (operationState, instrumentData) = await this.GetCurrentOutputConfiguration(false);
                if (operationState.IsSuccess)
                {
                    var reportData = new CurrentOutputService.Report.CurrentOutputBasicReport();
                    string currentUnit = instrumentData.MeasurementRanges.RangeMax.Unit;
                    // When the error current is not fixed the unit is empty; when it is fixed, it
                    // is the unit of the first ErrorCurrent argument with a non-empty unit. It
                    // labels the Y axis and every annotation.
                    string errorChangeUnit = instrumentData.IsErrorCurrentFixed == false ? string.Empty : instrumentData.ErrorCurrent.FirstOrDefault(x => !string.IsNullOrEmpty(x.Unit)).Unit;

                    // Maps the 0 % and 100 % ends of the current range to the two ends of the
                    // measurement range, which is the input the chart point generator expects.
                    var chartInputParameters = new Contract.ServiceModel.Chart.ChartInputParameters
                    {
                        Current0Percent = instrumentData.CurrentRanges.RangeMin.Value,
                        Current100Percent = instrumentData.CurrentRanges.RangeMax.Value,
                        Measurement0Percent = instrumentData.MeasurementRanges.RangeMin.Value,
                        Measurement100Percent = instrumentData.MeasurementRanges.RangeMax.Value,
                    };

                    // The inversion flag comes from the contract, so the report chart follows the
                    // same scale direction as the contract data.
                    var chartData = this.GetChartData(chartInputParameters, this.Contract.IsScaleInversed());

                    // Only the first and last generated points go into the report, so the report
                    // chart is drawn from its two endpoints.
                    var firstChartPoint = new CurrentOutputService.Report.CurrentOutputBasicReportChartPoint(chartData.ChartPoints.FirstOrDefault().X, chartData.ChartPoints.FirstOrDefault().Y);
                    reportData.Points.Add(firstChartPoint);
                    var lastChartPoint = new CurrentOutputService.Report.CurrentOutputBasicReportChartPoint(chartData.ChartPoints.LastOrDefault().X, chartData.ChartPoints.LastOrDefault().Y);
                    reportData.Points.Add(lastChartPoint);
                    reportData.XAxisLabel = currentUnit;
                    reportData.YAxisLabel = errorChangeUnit;
                    // Scale annotations sit at the current range max and min values and carry the
                    // localized label and the error unit.
                    reportData.ScaleMax = new CurrentOutputService.Report.CurrentOutputBasicReportAnnotation(instrumentData.CurrentRanges.RangeMax.Value, this.Texts.ReportScaleMax.Value, errorChangeUnit);
                    reportData.ScaleMin = new CurrentOutputService.Report.CurrentOutputBasicReportAnnotation(instrumentData.CurrentRanges.RangeMin.Value, this.Texts.ReportScaleMin.Value, errorChangeUnit);

                    // Uses the first visible error current argument; when none is visible,
                    // reportData.Error stays unset.
                    var errorArgument = instrumentData.ErrorCurrent.FirstOrDefault(x => x.IsVisible);
                    if (errorArgument != null)
                    {
                        var errorValue = errorArgument.Value;
                        // A value containing any letter becomes -1, otherwise it is parsed with
                        // the invariant culture, e.g. "3.6" gives 3.6. A string that fails to
                        // parse throws and ends in the outer catch.
                        double value = errorValue.Any(char.IsLetter) ? -1 : double.Parse(errorArgument.Value, CultureInfo.InvariantCulture);
                        reportData.Error = new CurrentOutputService.Report.CurrentOutputBasicReportAnnotation(value, this.Texts.ReportError.Value, errorChangeUnit);
                    }

                    var measurement = instrumentData.MeasurementSelection;
                    var measurementRangeMax = instrumentData.MeasurementRanges.RangeMax;
                    var measurementRangeMin = instrumentData.MeasurementRanges.RangeMin;
                    // The table rows repeat the snapshot rows without the header row, in the same
                    // order and with the same conditional error current row.
                    simulationData.Rows.Add(new System.Collections.Generic.List<string> { measurement.Label.Value, measurement.DisplayValue });
                    simulationData.Rows.Add(new System.Collections.Generic.List<string> { measurementRangeMax.Label.Value, measurementRangeMax.DisplayValue + " " + instrumentData.MeasurementRanges.RangeMax.Unit });
                    simulationData.Rows.Add(new System.Collections.Generic.List<string> { measurementRangeMin.Label.Value, measurementRangeMin.DisplayValue + " " + instrumentData.MeasurementRanges.RangeMax.Unit });

                    simulationData.Rows.Add(new System.Collections.Generic.List<string> { instrumentData.CurrentRangeSelection.Label.Value, instrumentData.CurrentRangeSelection.DisplayValue });

                    if (!instrumentData.IsErrorCurrentFixed)
                    {
                        simulationData.Rows.Add(new System.Collections.Generic.List<string> { instrumentData.ErrorCurrentSelection.Label.Value, instrumentData.ErrorCurrentSelection.DisplayValue });
                    }

                    // ApplyHandlerbarsTemplate returns an empty string on any template failure, so
                    // the result is still reported as successful with empty HTML.
                    simulationData.Html = this.ApplyHandlerbarsTemplate(reportData);
                    return (true, simulationData);
                }
                else
                {
                    this.Logger.Error(ServiceTextsKeys.LogCreateReportContentHtmlState);
                    return (false, default);
                }
            }
            catch (Exception ex)
            {
                this.Logger.Error(ServiceTextsKeys.LogCreateReportContentHtml, ex);
                return (false, default);
            }
        }

        /// <summary>
        /// Reads the embedded template resource on each call, compiles it with Handlebars and
        /// applies it to reportData; any exception, including a missing resource, is logged with
        /// its message and yields an empty string.
        /// </summary>
        private string ApplyHandlerbarsTemplate(CurrentOutputService.Report.CurrentOutputBasicReport reportData)
        {
            try
            {
                using (var reportStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("CurrentOutputBasic.Service.Report.CurrentOutputBasicReport.hbs"))
                {
                    using (var reader = new System.IO.StreamReader(reportStream))
                    {
                        string templateString = reader.ReadToEnd();
                        return HandlebarsDotNet.Handlebars.Compile(templateString)(reportData);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logger.Error($"{ex.Message}", null, nameof(this.ApplyHandlerbarsTemplate), 238);
            }

            return string.Empty;
        }

        #endregion

        #region Protected

        #region Variables

        /// <summary>
        /// Taken from the context's device access in the constructor; used for all device reads
        /// here and available to subclasses.
        /// </summary>
        protected readonly IDeviceCommunication DeviceCommunication;
        /// <summary>
        /// Localized texts for the service name, report labels and snapshot header, loaded once in
        /// the constructor.
        /// </summary>
        protected readonly Internationalization.CurrentOutputBasicServiceTexts Texts;

        #endregion

        #region Methods

        /// <summary>
        /// Subclasses implement writing; the read, snapshot and report paths here never call it.
        /// </summary>
        public abstract Task<OperationResult> SetCurrentOutputConfiguration(ICurrentOutputBasicServiceContract data);

        #endregion

        #endregion
    }
}
