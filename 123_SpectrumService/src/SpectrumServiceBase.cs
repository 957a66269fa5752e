/*
 * Serves spectrum chart data for a device and gates which spectrum actions may run depending on
 * whether the device reports the SIL state SafeOperation. CheckSilState reads that state once from
 * the SIL status service and caches it in SilMode. UpdateAvaliableActions and
 * CanContinueIfInSILMode then use SilMode to decide which actions, reads and reports are allowed.
 * Reports are built by reading spectrums through the subclass, turning the chart data into four
 * charts and rendering an embedded Handlebars HTML template. Chart data is also written to and
 * read from base64-encoded protobuf SpectrumBlock messages, with concrete device access left to
 * subclasses.
 */
using Google.Protobuf;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Services;
using HMI.Core.Services.Events.SIL;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.SIL.ServiceModel;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers.Spectrum;
using HMI.RecordingLib.Recording;
using Level.Spectrum;
using LevelImportExport.Entities.Specific;
using Spectrum.Service.API;
using Spectrum.Service.Contracts;
using Spectrum.Service.Factories.Proto;
using Spectrum.Service.Internationalization;
using Spectrum.Service.Report;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TextResources;

using AnnotationType = Level.Spectrum.Model.SpectrumAnnotation.Type;
using DataPointsType = Level.Spectrum.Model.SpectrumChartDataBase.DataPointsType;
using ModelPoint = Level.Spectrum.Model.SpectrumPoint;
using ProtoAnnotation = HMI.RecordingLib.Providers.Spectrum.SpectrumAnnotation;
using ProtoPoint = HMI.RecordingLib.Providers.Spectrum.SpectrumPoint;
using ReportAnnotation = Spectrum.Service.Report.SpectrumAnnotation;
using ReportPoint = Spectrum.Service.Report.SpectrumPoint;
using SpectrumBlock = HMI.RecordingLib.Providers.Spectrum.SpectrumBlock;

namespace Spectrum.Service
{
    /// <summary>
    /// Subclasses supply the supported actions, the device reads and the action execution; this
    /// base adds SIL gating, report generation and serialization around them.
    /// </summary>
    internal abstract class SpectrumServiceBase<TContract> : Service<TContract>, IChartDataProvider, IService, ISpectrumChartSerializer, ISpectrumService where TContract : class, ISpectrumServiceBaseContract
    {
        #region Private Fields
        /// <summary>
        /// Backs SilMode, where null means the SIL state has not been read yet. Only CheckSilState
        /// assigns it, and it returns early once a value is set, so the first result is kept for
        /// the life of the instance.
        /// </summary>
        private bool? _isAutoReadMode = null;
        private readonly SpectrumServiceTexts _texts;
        private IUnitLibraryService _unitLibraryService = null;

        /// <summary>
        /// Fixed series colors that GenerateReport passes to the corrected, raw and empty report
        /// series.
        /// </summary>
        private long SeriesCorrectedColor = 0x2EAC4D;
        private long SeriesRawColor = 0xD5441A;
        private long SeriesEmptyColor = 0x005DA8;

        /// <summary>
        /// Maps an annotation type name to its report color. GenerateReport compares annotation.Id
        /// to Item1 by exact string match, and any Id not listed falls back to 0x000000.
        /// </summary>
        private static readonly List<Tuple<string, long>> m_indicationColors = new List<Tuple<string, long>>
        {
            new Tuple<string, long>(AnnotationType.MinimumWindow.ToString(), 0xAA0000),
            new Tuple<string, long>(AnnotationType.SearchArea.ToString(), 0x00AA00),
            new Tuple<string, long>(AnnotationType.BlockingDistance.ToString(), 0xC59F04),
            new Tuple<string, long>(AnnotationType.MinimumPeak.ToString(), 0x000000),
            new Tuple<string, long>(AnnotationType.ZeroOffset.ToString(), 0xD00000),
            new Tuple<string, long>(AnnotationType.PlausibilityWindow.ToString(), 0x9D00C2),
            new Tuple<string, long>(AnnotationType.Threshold.ToString(), 0x005DA8),
            new Tuple<string, long>(AnnotationType.TankHeight.ToString(), 0x00C29A),
            new Tuple<string, long>(AnnotationType.MaxPeakDistance.ToString(), 0x005DA8),
            new Tuple<string, long>(AnnotationType.TBMEnlargement.ToString(), 0x005DA8),
            new Tuple<string, long>(AnnotationType.CorrectedPeakDistance.ToString(), 0xFFA500)
        };

        /// <summary>
        /// Version written into the header of serialized blocks through SerializedProtoVersion. It
        /// is separate from CurrentProtoVersion, which Version reports and deserialization checks.
        /// </summary>
        private readonly string m_protoVersion = "1.0.0.0";
        #endregion

        #region Constructor
        protected SpectrumServiceBase(IContext context, ServiceFunctionality functionality = ServiceFunctionality.Undefined) : base(context, functionality)
        {
            // Texts are resolved once here, while ResolvedTexts resolves them again on every
            // access.
            _texts = Context.TextResourceManager.SpectrumServiceTexts();
            // SilMode is still null at this point, so this leaves LoadFromFile, CyclicRead and
            // ReadFromDevice available. It also needs Contract to be usable during base
            // construction.
            UpdateAvaliableActions();
        }
        #endregion

        #region Protected Properties
        protected SpectrumServiceTexts Texts => _texts;

        protected bool? SilMode
        {
            get
            {
                return _isAutoReadMode;
            }
            private set
            {
                _isAutoReadMode = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The trailing await of a completed task has no effect; the only work is the SIL check in
        /// auto-read mode.
        /// </summary>
        protected override async Task OnDeviceOnline ()
        {
            if (IsAutoReadMode())
            {
                await CheckSilState();
            }
            await Task.CompletedTask;
        }

        /// <summary>
        /// Returns early when the service is unavailable or the state is already cached, so a
        /// successful query happens only once. SilMode becomes true only for
        /// DeviceSILState.SafeOperation, and any other state gives false.
        /// </summary>
        protected async Task CheckSilState ()
        {
            if (!IsAvailable || SilMode.HasValue)
            {
                return;
            }
            try
            {
                var serviceManager = (IServiceManager)Context.IoCContainer.Resolve(typeof(IServiceManager), null);
                // The using block disposes the service reference as soon as the state has been
                // read.
                using (var serviceReference = serviceManager.Get<ISILStatusService>(null, null))
                {
                    var (_, silState) = await serviceReference.Service.ReadCurrentSILState();
                    SilMode = silState == DeviceSILState.SafeOperation;
                }
            }
            catch (ServiceNotFoundException ex)
            {
                // If the SIL status service cannot be found, the device is treated as not in
                // SafeOperation, so reads and reports stay allowed. Exceptions of other types
                // propagate to the caller.
                SilMode = false;
                Logger.Error("SIL Status Service not found!", ex, "SpectrumServiceBase.cs", 103);
            }
            catch (ServiceManagerException ex)
            {
                SilMode = false;
                Logger.Error("SIL Status Service not found!", ex, "SpectrumServiceBase.cs", 108);
            }
        }

        /// <summary>
        /// Refreshes the SIL state and action availability before it checks action.IsAvailable. An
        /// unavailable action gets a failed OperationResult without running anything.
        /// </summary>
        public async Task<OperationResult<SpectrumActionResult>> ExecuteSpectrumAction (ISpectrumAction action, SpectrumOperationStatus status = null, IUserInteraction interaction = null)
        {
            var completion = new TaskCompletionSource<OperationResult<SpectrumActionResult>>();
            await CheckSilState();
            UpdateAvaliableActions();
            if (action.IsAvailable)
            {
                // The subclass implementation runs on the thread pool and is awaited here, so
                // completion is already set when the method continues. An exception thrown inside
                // this block propagates out of this await before completion is ever set.
                await Task.Run(async delegate
                {
                    OperationResult<SpectrumActionResult> operationResult = await InternalExecuteSpectrumAction(action, status, interaction);
                    completion.SetResult(operationResult);
                });
            }
            else
            {
                completion.SetResult(OperationResult.Failure<SpectrumActionResult>());
            }
            // Availability is recomputed after the action, because the action may have changed
            // what is allowed.
            UpdateAvaliableActions();
            // If the action is not available, the completion source holds a failed result.
            return await completion.Task;
        }

        /// <summary>
        /// Chart data is available exactly when spectrums can be read, which is when
        /// CanContinueIfInSILMode returns true.
        /// </summary>
        public virtual async Task<bool> CanGetChartData ()
        {
           return await CanReadSpectrums();
        }

        public abstract IEnumerable<ISpectrumAction> GetSupportedActions ();

        public abstract Task<OperationResult<IChartData>> ReadSpectrums (SpectrumOperationStatus status = null, IUserInteraction interaction = null, System.Threading.CancellationToken cancellationToken = default);

        public virtual Task<OperationResult<IChartData>> LoadSpectrums (SpectrumInformation spectrumInformation)
        {
            return null;
        }

        public abstract Task<OperationResult<IChartData>> GetChartData (string chartInformation, System.Threading.CancellationToken cancellationToken = default);

        public virtual async Task<bool> CanReadSpectrums ()
        {
            return await CanContinueIfInSILMode();
        }

        /// <summary>
        /// The default does no cyclic reading and reports success; subclasses that support it
        /// override this.
        /// </summary>
        public virtual async Task<bool> StartCyclicReading ()
        {
            await Task.CompletedTask;
            return true;
        }

        public virtual Task<bool> StopCyclicReading ()
        {
            return Task.FromResult(result: true);
        }

        /// <summary>
        /// Used both as the provider id in serialized headers and when building SpectrumChartData
        /// during deserialization.
        /// </summary>
        public string ProviderID => ProviderHeader.Spectrum.Id;

        public TextResources.ITextResource Name => Texts.ChartDataProviderName;

        public string Description => string.Empty;

        /// <summary>
        /// Reports CurrentProtoVersion, which is the value GetProtoFactoryProvider accepts. The
        /// written header carries SerializedProtoVersion instead.
        /// </summary>
        public string Version => CurrentProtoVersion;

        public virtual bool IsCyclicReadingActive => false;
        #endregion

        #region Protected Methods

        protected abstract Task<OperationResult<SpectrumActionResult>> InternalExecuteSpectrumAction (ISpectrumAction action, SpectrumOperationStatus status = null, IUserInteraction interaction = null);

        /// <summary>
        /// Returns true only when the SIL state is known and is not SafeOperation. If the state
        /// stays null, for example because the service is unavailable and CheckSilState returned
        /// early, the result is false.
        /// </summary>
        protected virtual async Task<bool> CanContinueIfInSILMode ()
        {
            await CheckSilState();
            UpdateAvaliableActions();
            return SilMode.HasValue && !SilMode.Value;
        }

        /// <summary>
        /// Every supported action is first marked unavailable, and then LoadFromFile is re-enabled.
        /// With SilMode true the method stops there, so only loading from file remains possible.
        /// With SilMode false or null, CyclicRead and ReadFromDevice are enabled as well. Each
        /// lookup calls GetSupportedActions again, so the flags persist only if the contract
        /// returns the same action objects every time.
        /// </summary>
        protected virtual void UpdateAvaliableActions ()
        {
            var availableActions = Contract.GetSupportedActions().ToList();
            availableActions.ForEach(a => a.IsAvailable = false);
            var errorAction = Contract.GetSupportedActions().FirstOrDefault(x => x.ActionType == SpectrumActionType.LoadFromFile);
            if (errorAction != null)
            {
                errorAction.IsAvailable = true;
            }
            // SafeOperation blocks every device read; only the file load enabled above stays
            // available.
            if (SilMode.HasValue && SilMode.Value)
            {
                return;
            }

            var startCyclic = Contract.GetSupportedActions().FirstOrDefault(x => x.ActionType == SpectrumActionType.CyclicRead);
            if (startCyclic != null)
            {
                startCyclic.IsAvailable = true;
            }

            var stopCyclic = Contract.GetSupportedActions().FirstOrDefault(x => x.ActionType == SpectrumActionType.CyclicRead);
            if (stopCyclic != null)
            {
                stopCyclic.IsAvailable = true;
            }

            var singleSpectrum = Contract.GetSupportedActions().FirstOrDefault(x => x.ActionType == SpectrumActionType.ReadFromDevice);
            if (singleSpectrum != null)
            {
                singleSpectrum.IsAvailable = true;
            }
        }

        /// <summary>
        /// The unit library service is resolved through the service manager on first access and
        /// cached in _unitLibraryService for later calls.
        /// </summary>
        protected IUnitLibraryService UnitLibraryService
        {
            get
            {
                if (_unitLibraryService == null)
                {
                    var serviceManager = (IServiceManager)Context.IoCContainer.Resolve(typeof(IServiceManager), null);
                    _unitLibraryService = serviceManager.Get<IUnitLibraryService>(null, null).Service;
                }
                return _unitLibraryService;
            }
        }

        /// <summary>
        /// Resolved again on every access, unlike Texts, which was captured in the constructor.
        /// </summary>
        protected SpectrumServiceTexts ResolvedTexts
        {
            get
            {
                return Context.TextResourceManager.SpectrumServiceTexts();
            }
        }
        #endregion

        #region Report Overrides
        public override ITextResource ReportContentProviderName => Texts.Report_ServiceName;

        /// <summary>
        /// Report content is offered under the same rule as reading: the SIL state must be known
        /// and not SafeOperation.
        /// </summary>
        public override async Task<bool> CanProvideReportContent ()
        {
            return await CanContinueIfInSILMode();
        }

        /// <summary>
        /// Performs a fresh device read through the subclass. On failure it returns false with a
        /// ReportContentProviderData whose Html is left unset.
        /// </summary>
        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            var data = new ReportContentProviderData();
            var result = await ReadSpectrums();
            if (result.IsSuccess)
            {
                // ExtendedStatus holds the chart data that was read; if rendering fails, Html
                // becomes an empty string while success is still reported as true.
                data.Html = RenderReportTemplate(GenerateReport(result.ExtendedStatus));
            }
            return (result.IsSuccess, data);
        }
        #endregion

        #region Report Generation

        #region Report Creation
        /// <summary>
        /// Builds the corrected, raw and empty charts plus one chart combining all three, and every
        /// chart receives the same annotation list. Series are looked up by their DataPointsType
        /// name.
        /// </summary>
        protected virtual SpectrumReport GenerateReport(IChartData chartData)
        {
            var report = new SpectrumReport();
            // The axis label text resources are format strings that receive the unit symbol as
            // their argument.
            var xAxisLabel = string.Format(Texts.Report_XAxisLabel.Value, chartData.XAxisUnit.Symbol);
            var yAxisLabel = string.Format(Texts.Report_YAxisLabel.Value, chartData.YAxisUnit.Symbol);

            var annotations = new List<ReportAnnotation>();

            foreach (var annotation in chartData.Annotations)
            {
                var annotationColor = m_indicationColors.FirstOrDefault(x => x.Item1 == annotation.Id);
                var annotationValue = annotationColor != null ? annotationColor.Item2 : 0x000000;

                // A ranged annotation (Start 2, End 5) becomes three entries: the range (2, 5) and
                // single markers at 2 and at 5. An annotation without End becomes only the first
                // entry. The last argument is true for annotations on the Y axis.
                annotations.Add(new ReportAnnotation(annotation.Start, annotation.End, annotation.Title.Value, annotationValue, annotation.Axis == Axis.Y));
                if (annotation.End.HasValue)
                {
                    annotations.Add(new ReportAnnotation(annotation.Start, null, annotation.Title.Value, annotationValue, annotation.Axis == Axis.Y));
                    annotations.Add(new ReportAnnotation(annotation.End, null, annotation.Title.Value, annotationValue, annotation.Axis == Axis.Y));
                }
            }

            var correctedSeries = new SeriesData(Texts.Report_CorrectedSpectrumTitle.Value, SeriesCorrectedColor);
            foreach (var item in chartData.Series[DataPointsType.CorrectedSpectrum.ToString()].DataPoints)
            {
                correctedSeries.Points.Add(new ReportPoint(item.X, item.Y));
            }

            var rawSeries = new SeriesData(Texts.Report_RawSpectrumTitle.Value, SeriesRawColor);
            foreach (var item in chartData.Series[DataPointsType.RawSpectrum.ToString()].DataPoints)
            {
                rawSeries.Points.Add(new ReportPoint(item.X, item.Y));
            }

            var emptySeries = new SeriesData(Texts.Report_EmptySpectrumTitle.Value, SeriesEmptyColor);
            foreach (var item in chartData.Series[DataPointsType.EmptySpectrum.ToString()].DataPoints)
            {
                emptySeries.Points.Add(new ReportPoint(item.X, item.Y));
            }

            var correctedSpectrum = new SpectrumChart(Texts.Report_CorrectedSpectrumTitle.Value, xAxisLabel, yAxisLabel);
            correctedSpectrum.AddAnnotations(annotations);
            correctedSpectrum.AddData(correctedSeries);
            var rawSpectrum = new SpectrumChart(Texts.Report_RawSpectrumTitle.Value, xAxisLabel, yAxisLabel);
            rawSpectrum.AddAnnotations(annotations);
            rawSpectrum.AddData(rawSeries);
            var emptySpectrum = new SpectrumChart(Texts.Report_EmptySpectrumTitle.Value, xAxisLabel, yAxisLabel);
            emptySpectrum.AddAnnotations(annotations);
            emptySpectrum.AddData(emptySeries);
            // The combined chart reuses the same SeriesData instances as the three single-series
            // charts.
            var allSpectrums = new SpectrumChart(Texts.Report_AllSpectrumsTitle.Value, xAxisLabel, yAxisLabel);
            allSpectrums.AddAnnotations(annotations);
            allSpectrums.AddData(correctedSeries);
            allSpectrums.AddData(rawSeries);
            allSpectrums.AddData(emptySeries);

            // AddSpectrumChart drops any chart whose HasData is false, so the report may contain
            // fewer than four charts.
            AddSpectrumChart(report, correctedSpectrum);
            AddSpectrumChart(report, rawSpectrum);
            AddSpectrumChart(report, emptySpectrum);
            AddSpectrumChart(report, allSpectrums);

            return report;
        }

        private void AddSpectrumChart(SpectrumReport spectrumReport, SpectrumChart chart)
        {
            if (chart.HasData)
                spectrumReport.Charts.Add(chart);
        }

        /// <summary>
        /// Loads the embedded HTML template, compiles it with Handlebars on every call and binds
        /// the report object to it. A missing resource makes the StreamReader constructor throw,
        /// and that exception, like any other here, is logged and turned into an empty string.
        /// </summary>
        protected string RenderReportTemplate(SpectrumReport data)
        {
            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Spectrum.Service.Resources.SpectrumReportTemplate.html"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    string template = reader.ReadToEnd();

                    var hbsTemplate = HandlebarsDotNet.Handlebars.Compile(template);
                    string result = hbsTemplate(data);
                    return result;
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"SpectrumServiceBase.GenerateHtml(): {ex.Message}");
            }
            // It will normally end here only in case of an exception
            return string.Empty;
        }
        #endregion

        #endregion

        #region Serialization

        #region Deserialization

        /// <summary>
        /// The base GetProtoFactoryProvider throws on an unknown version rather than returning
        /// null, so the null branch only applies when an override returns null.
        /// </summary>
        public IChartData DeserializeChartData(string data, string version)
        {
            var factory = GetProtoFactoryProvider(version, data);

            if (factory != null)
            {
                return new SpectrumChartData(this.ProviderID, factory);
            }

            return null;
        }

        /// <summary>
        /// Deserializes each block separately and keys the result by block timestamp. Blocks that
        /// yield null are skipped, and two blocks with the same timestamp make Dictionary.Add
        /// throw.
        /// </summary>
        public Dictionary<DateTimeOffset, IChartData> DeserializeChartData(IEnumerable<DataBlock> blocks, string version)
        {
            Dictionary<DateTimeOffset, IChartData> chartDataPerVersion = new Dictionary<DateTimeOffset, IChartData>();
            foreach (var block in blocks)
            {
                IChartData chartData = DeserializeChartData(block.SerializedData, version);
                if (chartData != null)
                {
                    chartDataPerVersion.Add(block.Timestamp, chartData);
                }
            }

            return chartDataPerVersion;
        }

        /// <summary>
        /// Accepts only the version equal to ServiceLabels.Label and treats data as base64 of a
        /// binary SpectrumBlock, the format Serialize produces. Parse errors propagate to the
        /// caller.
        /// </summary>
        protected virtual IChartFactories GetProtoFactoryProvider(string version, string data)
        {
            IChartFactories result = null;

            if (version == ServiceLabels.Label)
            {
                var message = SpectrumBlock.Parser.ParseFrom(ByteString.FromBase64(data));
                result = new SpectrumChartFactory(this.Logger, ResolvedTexts, message);
            }
            else
            {
                this.Logger.Error("Unknown version of the serialization of the spectrum data while deserializtion");
                throw new ArgumentException("Unknown version of the serialization of the spectrum data while deserializtion");
            }

            return result;
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Version value that the provider reports and that deserialization expects.
        /// </summary>
        protected virtual string CurrentProtoVersion => ServiceLabels.Label;

        protected virtual string SerializedProtoVersion => m_protoVersion;

        /// <summary>
        /// Produces base64 of a binary SpectrumBlock containing the axes, a header, one entry per
        /// series and one entry per annotation. Every data point must be a ModelPoint so that its
        /// Index can be copied.
        /// </summary>
        public virtual string Serialize(IChartData chartData)
        {
            // The axis labels written here are the raw report format strings, not the versions
            // formatted with the unit symbol.
            var textService = Context.TextResourceManager.SpectrumServiceTexts();
            var message = new SpectrumBlock();

            #region Axes
            message.YAxis = new SpectrumAxis
            {
                Unit = new SpectrumUnit
                {
                    Id = chartData.YAxisUnit.Id,
                    Name = chartData.YAxisUnit.Name,
                    Symbol = chartData.YAxisUnit.Symbol
                },
                Label = textService.Report_YAxisLabel.Value
            };
            message.XAxis = new SpectrumAxis
            {
                Unit = new SpectrumUnit
                {
                    Id = chartData.XAxisUnit.Id,
                    Name = chartData.XAxisUnit.Name,
                    Symbol = chartData.XAxisUnit.Symbol
                },
                Label = textService.Report_XAxisLabel.Value
            };
            #endregion

            #region DataDef

            message.Header = new SpectrumHeader
            {
                Version = this.SerializedProtoVersion,
                ProviderId = this.ProviderID
            };
            #endregion
            #region Data
            foreach (var chartSerieType in chartData.Series.Keys)
            {
                // Series keys are parsed case-insensitively, so "rawspectrum" is stored as
                // "RawSpectrum". A key that names no DataPointsType makes Enum.Parse throw.
                var dataPointsType = (DataPointsType)Enum.Parse(typeof(DataPointsType), chartSerieType, true);
                var chartSerie = chartData.Series[chartSerieType];

                SpectrumData spectrum = new SpectrumData
                {
                    Type = dataPointsType.ToString(),
                    Title = chartSerie.SeriesTitle.Value
                };

                foreach (var point in chartSerie.DataPoints)
                {
                    ProtoPoint spectrumPoint = new ProtoPoint
                    {
                        X = point.X,
                        Y = point.Y
                    };
                    // The as cast gives null for a point of any other type, and reading Index from
                    // it then throws.
                    spectrumPoint.Index = (point as ModelPoint).Index;

                    spectrum.Points.Add(spectrumPoint);
                }

                foreach (var chartInformation in chartSerie.AdditionalInformation)
                {
                    if (chartSerie.AdditionalInformation != null)
                    {
                        // Each additional information entry of the series becomes one parameter on
                        // the spectrum message.
                        spectrum.AditionalParameter.Add(CreateAdditionalParameter(chartInformation));
                    }
                }

                message.Spectrums.Add(spectrum);
            }
            #endregion

            #region Annotations
            foreach (var annotationData in chartData.Annotations)
            {
                // The annotation Id must name an AnnotationType, matched case-insensitively, or
                // Enum.Parse throws.
                AnnotationType indicationType = (AnnotationType)Enum.Parse(typeof(AnnotationType), annotationData.Id, true);
                var indication = new ProtoAnnotation()
                {
                    Type = indicationType.ToString(),
                    Title = annotationData.Title.Value,
                    Start = annotationData.Start,
                    End = annotationData.End ?? Double.NaN
                };

                if (annotationData.AdditionalInformation != null)
                {
                    foreach (var chartInformation in annotationData.AdditionalInformation)
                    {
                        if (indication.AditionalParameter != null)
                        {
                            indication.AditionalParameter.Add(CreateAdditionalParameter(chartInformation));
                        }
                    }
                }

                message.Annotations.Add(indication);
            }
            #endregion
            // Binary protobuf encoding followed by base64 gives the text form that
            // GetProtoFactoryProvider reverses with ByteString.FromBase64.
            var result = message.ToByteString();
            return result.ToBase64();
        }

        /// <summary>
        /// Null Value, Unit or Name.Value become empty strings, because Google.Protobuf string
        /// fields do not accept null. Name itself must not be null.
        /// </summary>
        internal static SpectrumAditionalParameter CreateAdditionalParameter(IChartAdditionalInformation chartInformation)
        {
            var paramater = new SpectrumAditionalParameter
            {
                Value = chartInformation.Value == null ? string.Empty : chartInformation.Value,
                Unit = chartInformation.Unit == null ? string.Empty : chartInformation.Unit,
                Title = chartInformation.Name.Value == null ? string.Empty : chartInformation.Name.Value
            };
            return paramater;
        }
        #endregion

        #endregion

        #region File Export
        /// <summary>
        /// The base supports no file export types; subclasses override this to offer some.
        /// </summary>
        public virtual IEnumerable<SupportedFileTypeExtension> GetSuportedFileTypes() => Enumerable.Empty<SupportedFileTypeExtension>();
        #endregion
    }
}
