using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service.API;
using EventLog.Service.Contract.Common;
using EventLog.Service.Internationalization;
using EventLog.Service.Model;
using EventLog.Service.Report;
using HandlebarsDotNet;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using TextResources;

namespace EventLog.Service
{
    /// <summary>
    /// Base <see cref="IEventLogService"/> implementation to be shared by both EventLog service implementation (ie. LoggerService/AccessLogService)
    /// </summary>
    public abstract class BaseEventLogService<TContract> : Service<TContract>, IEventLogService where TContract : class, IEventLogServiceContract
    {
        #region Public Methods
        /// <summary>
        /// A new instance of <see cref="LogReader"/> to read the entries from the log
        /// </summary>
        public abstract Task<ILogReader> CreateReader();

        public abstract Task<OperationResult> ClearLog();

        /// <summary>
        /// Gets all events that are supported by the device
        /// </summary>
        public virtual IEnumerable<ILogEventType> GetSupportedEvents()
        {
            var eventTypes = new List<LogEventType>();
            // The contract's event types are copied into a new list, so callers get a materialized
            // collection rather than a lazy query.
            Contract
                .GetSupportedEventTypes()
                .ToList()
                .ForEach(eventType => eventTypes.Add(new LogEventType(eventType.Id, eventType.Name, new LogEventResourceImage(eventType.ImageContract.IconPath, eventType.ImageContract.AssemblyName, eventType.ImageContract.IsEventIconEmbeddedResource))));

            return eventTypes;
        }

        /// <summary>
        /// Determines if the logs can be cleared by the user (as reported by the contract)
        /// </summary>
        public virtual Task<(OperationResult operationResult, bool clearEventsSupported)> CanClearEvents()
        {
            // The OperationResult is always a default instance. Only the flag comes from the
            // contract.
            return Task.FromResult((new OperationResult(), Contract.CanClearEvents()));
        }
        #endregion

        #region Constructor / Initializers

        /// <summary>
        /// The default constructor
        /// </summary>
        protected BaseEventLogService(IContext context) : base(context, ServiceFunctionality.Undefined)
        {
            textResourceManager = Context.TextResourceManager;
            serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
            deviceAccess = context.DeviceAccess;

            // This is a virtual call made from the base constructor. An override therefore runs
            // before the derived class's constructor body has run.
            InitializeResources();
        }

        /// <summary>
        /// Initializes all resources from the Text Resource Manager
        /// </summary>
        protected virtual void InitializeResources()
        {
            resources = textResourceManager.EventLogServiceTexts();
        }
        #endregion

        #region Service implementation
        /// <summary>
        /// Determines if the service api method should be locked while other services are using it (by default, <see cref="IEventLogService"/> will lock and <see cref="IInformationService"/> will not)
        /// </summary>
        public override bool RequiresLock(Type serviceType)
        {
            // Locking applies only when the requested service type is exactly IEventLogService.
            // Any other interface, including derived ones, is not locked.
            return (serviceType == typeof(IEventLogService));
        }
        #endregion

        #region ISnapshotProvider implementation

        /// <summary>
        /// The snapshot file name
        /// </summary>
        public override ITextResource SnapshotName => resources.ServiceName;

        /// <summary>
        /// Determines if the snapshot provider can provide the snapshot data (always true)
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            // Snapshot data is always offered. A missing reader is reported later by
            // GetSnapshotDataAsync instead.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Gets the rows to be included into the snapshot
        /// </summary>
        /// <param name="stopSnapshot">A cancellation token that allows you to cancel the getting of snapshot data</param>
        /// <returns>
        /// <see cref="IEnumerable{IEnumerable{T}}"/> (string) for the content of the excel snapshot
        /// </returns>
        public async override Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken stopSnapshot)
        {
            var logReader = await CreateReader();

            // Without a reader there is no data, so the snapshot reports failure.
            if (logReader == null)
            {
                return (false, null);
            }

            OperationResult<EventLogStatus> readResult;
            // Reading continues until a read fails or nothing is left. A failed read still returns
            // true with the rows read up to that point.
            do
            {
                readResult = await logReader.ReadMore(stopSnapshot);
            }
            while (readResult.IsSuccess && logReader.HasMoreToRead);

            var allRows = CreateSnapshot(logReader.AllLogsReadSoFar);

            return (true, allRows);
        }

        /// <summary>
        /// Creates the Excel snapshot with the immediate event log entries & group those events by minutes
        /// </summary>
        protected virtual IEnumerable<IEnumerable<string>> CreateSnapshot(IEnumerable<ILogGroup> entries)
        {
            var hasDetails = false;
            var allRows = new List<IEnumerable<string>>();
            // The header starts with five columns. Details is appended later only when some row
            // has detail text.
            allRows.Add(new List<string>() { resources.EventStatus.Value, resources.StartTime.Value, resources.EndTime.Value, resources.Duration.Value, resources.Event.Value });

            foreach (var entry in entries)
            {
                try
                {
                    // A group with neither a start nor an end entry is skipped and produces no
                    // row.
                    if (entry.StartLogEntry == null && entry.EndLogEntry == null)
                    {
                        continue;
                    }

                    // The start entry takes precedence. The end entry is used only when there is
                    // no start entry, and a missing Event or Details becomes "".
                    var logEvent = entry.StartLogEntry != null
                        ? (entry.StartLogEntry.Event != null ? entry.StartLogEntry.Event.Value : "")
                        : (entry.EndLogEntry.Event != null ? entry.EndLogEntry.Event.Value : "");
                    var logDetails = entry.StartLogEntry != null
                        ? (entry.StartLogEntry.Details != null ? entry.StartLogEntry.Details.Value : "")
                        : (entry.EndLogEntry.Details != null ? entry.EndLogEntry.Details.Value : "");

                    // Cell order must match the header built above: status, start, end, duration,
                    // event, then details.
                    allRows.Add(new List<string> {
                        entry.StartLogEntry != null ? entry.StartLogEntry.LogEvent.Name.Value : entry.EndLogEntry.LogEvent.Name.Value,
                        entry.StartLogEntry == null ? ""  : entry.StartLogEntry.Timestamp,
                        entry.EndLogEntry == null ? "" : entry.EndLogEntry.Timestamp,
                        entry.Duration,
                        logEvent,
                        logDetails
                    });

                    // Details column should only appear if there's actually text in that column (on any row)
                    if (!hasDetails && logDetails != string.Empty)
                    {
                        hasDetails = true;
                    }
                }
                catch
                {
                    // A row that throws while being built is logged and left out. The remaining
                    // entries are still processed.
                    Logger.Error($"EventLogSnapshotProvider: Error creating row for {entry.StartLogEntry?.Event?.Value} ({entry.StartLogEntry?.LogEvent?.Name?.Value}");
                }
            }

            if (hasDetails)
            {
                // The Details header is added only after every row is known. Data rows always
                // carry six cells, so without this the header would have five cells and the rows
                // six.
                allRows[0] = allRows.First().Concat(new[] { resources.Details.Value }).ToList();
            }

            return allRows;
        }

        #endregion

        #region IHTMLReportProvider implementation
        /// <summary>
        /// The name (shown in the UI) of the Report Content Provider.
        /// </summary>
        public override ITextResource ReportContentProviderName => resources.ServiceName;

        /// <summary>
        /// Determines if the report provider can provide the report content (always true).
        /// </summary>
        public override Task<bool> CanProvideReportContent()
        {
            // Report content is always offered. A missing reader is reported later by
            // GetReportContentAsync instead.
            return Task.FromResult(true);
        }

        #region Report Logic
        /// <summary>
        /// Method that gets the imageType of the entry. Double azimuth or Triple Azimuth. This is to change the event icon at the HTML report.
        /// </summary>
        /// <param name="logEntry">LogGroup entry</param>
        /// <returns></returns>
        private string GetImageType(ILogGroup logEntry)
        {
            // The start entry takes precedence over the end entry, in the same way as in the row
            // builders. A group with neither yields an empty type.
            var logEvent = logEntry.StartLogEntry != null ? logEntry.StartLogEntry : logEntry.EndLogEntry;
            if (logEvent != null)
            {
                var extension = Path.GetExtension(logEvent.LogEvent.ResourceImage.IconPath);
                // Only these two extensions, compared without regard to case, select a special
                // image type. Every other extension gets an empty type.
                if (string.Compare(extension, ".eér", true) == 0)
                    return "imgDoubleAmp";
                if (string.Compare(extension, ".eèr", true) == 0)
                    return "imgTripleAmp";
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the icon bytes of the entry's event (cached by icon path).
        /// </summary>
        private byte[] GetEventImage(ILogGroup logEntry)
        {
            byte[] imageBytes = null;

            var entry = logEntry.StartLogEntry != null ? logEntry.StartLogEntry : logEntry.EndLogEntry;
            if (entry != null)
            {
                try
                {
                    // The cache is keyed by icon path. A null result from a failed load is cached
                    // as well, so each path is loaded at most once.
                    if (!imageCache.TryGetValue(entry.LogEvent.ResourceImage.IconPath, out imageBytes))
                    {
                        imageBytes = LoadImageBytes(entry.LogEvent.ResourceImage);
                        imageCache.Add(entry.LogEvent.ResourceImage.IconPath, imageBytes);
                    }
                }
                catch (Exception ex)
                {
                    // A failed load is logged and null is returned for this entry.
                    Logger.Error($"{nameof(BaseEventLogService<TContract>)}: An error occurred when loading the image. {ex.Message}");
                }
            }

            return imageBytes;
        }

        /// <summary>
        /// Loads the icon bytes from the resources of the image's assembly.
        /// </summary>
        private byte[] LoadImageBytes(ILogEventResourceImage image)
        {
            Assembly assembly = null;
            string[] resourceNames = null;
            byte[] imageBytes = null;

            try
            {
                // The assembly is loaded by its simple name with the extension removed, so
                // "Icons.dll" loads "Icons".
                assembly = Assembly.Load(Path.GetFileNameWithoutExtension(image.AssemblyName));
                resourceNames = assembly.GetManifestResourceNames();

                // The file name is URI-escaped before matching, so "my icon.png" is looked up as
                // "my%20icon.png". Matching is on the end of the key or resource name and ignores
                // case.
                var fileName = Uri.EscapeDataString(Path.GetFileName(image.IconPath));

                // A non-embedded icon is searched for as a key inside each .resources file of the
                // assembly. An embedded one is matched directly against the manifest resource
                // names.
                if (!image.IsEmbeddedResorce)
                {
                    foreach (var resource in resourceNames)
                    {
                        using (var resourceStream = assembly.GetManifestResourceStream(resource))
                        {
                            using (var resourceReader = new ResourceReader(resourceStream))
                            {
                                var keyToMatch = resourceReader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray().FirstOrDefault(key => key.EndsWith(fileName, StringComparison.OrdinalIgnoreCase));

                                if (!string.IsNullOrEmpty(keyToMatch))
                                {
                                    byte[] value = null;

                                    resourceReader.GetResourceData(keyToMatch, out var type, out value);

                                    // ResourceReader.GetResourceData returns the stored data with
                                    // a 4-byte length prefix for byte arrays and streams, so that
                                    // prefix is stripped here. Data of 4 bytes or fewer leaves the
                                    // result null.
                                    if (value != null && value.Length > 4)
                                    {
                                        imageBytes = new byte[value.Length - 4];
                                        Array.Copy(value, 4, imageBytes, 0, imageBytes.Length);
                                    }

                                    // The search stops at the first key that matches, even when
                                    // its data was too short to use. No later resource file is
                                    // searched after that.
                                    break;
                                }
                            }

                        }
                    }
                }
                else
                {
                    var resourceToMatch = resourceNames.FirstOrDefault(resource => resource.EndsWith(fileName, StringComparison.OrdinalIgnoreCase));

                    if (!string.IsNullOrEmpty(resourceToMatch))
                    {
                        using (Stream fileStream = assembly.GetManifestResourceStream(resourceToMatch))
                        {
                            // The buffer is sized from the stream length and filled with a single
                            // Read call.
                            imageBytes = new byte[fileStream.Length];
                            fileStream.Read(imageBytes, 0, (int)fileStream.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading the assembly or reading resources is logged, and null
                // is returned.
                Logger.Error("Error in fetching icons from resources: ", ex);
            }

            return imageBytes;
        }

        /// <summary>
        /// Method that generates the html of the LogEvents.
        /// </summary>
        /// <returns></returns>
        protected string GenerateHtml(EventLogReport data)
        {
            try
            {
                // The template is taken from this assembly's manifest resources, so the name must
                // match the embedded resource exactly.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream($"LogLibrary.EventLogReport.html"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    string template = reader.ReadToEnd();
                    
                    //generate handlebars object
                    var hbTemplate = Handlebars.Compile(template);

                    //generate html code. We use the hbData variable so the generated html is stored in a variable, thus the server function can return a string
                    //instead of the html code. We also pass the data as a parameter to the generated handlebars object, thus having accessible all of the data
                    //from it in the html code.
                    string hbData = hbTemplate(data);
                    return hbData;
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"BaseEventLogService: Error when generating HTML for EventLog Data. " + ex.Message);
            }

            // Any failure while loading or rendering the template is logged, and an empty string
            // is returned instead.
            return string.Empty;
        }

        /// <summary>
        /// Method that creates the report for EventLogs
        /// </summary>
        /// <returns></returns>
        protected virtual EventLogReport CreateReport(IEnumerable<ILogGroup> entries)
        {
            var report = new EventLogReport();

            // The report header has no Details column, unlike the snapshot header.
            report.TableHeader = new EventLogRow
            {
                EventType = resources.EventStatus.Value,
                StartTime = resources.StartTime.Value,
                EndTime = resources.EndTime.Value,
                Duration = resources.Duration.Value,
                Message = resources.Event.Value
            };

            foreach (var entry in entries)
            {
                try
                {
                    if (entry.StartLogEntry == null && entry.EndLogEntry == null)
                    {
                        continue;
                    }

                    // The message comes from the start entry's Event when there is one, otherwise
                    // from the end entry's Event. A missing Event becomes "".
                    var logEvent = entry.StartLogEntry != null
                        ? (entry.StartLogEntry.Event != null ? entry.StartLogEntry.Event.Value : "")
                        : (entry.EndLogEntry.Event != null ? entry.EndLogEntry.Event.Value : "");
                    var img = GetEventImage(entry);


                    // Each row carries its own Base64 copy of the icon. Only the icon loading is
                    // cached, not the encoded text.
                    report.TableRows.Add
                    (
                        new EventLogRow
                        {
                            EventType = entry.StartLogEntry != null ? entry.StartLogEntry.LogEvent.Name.Value : entry.EndLogEntry.LogEvent.Name.Value,
                            StartTime = entry.StartLogEntry == null ? "" : entry.StartLogEntry.Timestamp,
                            EndTime = entry.EndLogEntry == null ? "" : entry.EndLogEntry.Timestamp,
                            Duration = entry.Duration,
                            Message = logEvent,

                            EventImg = img != null ? Convert.ToBase64String(img) : string.Empty,
                            ImageType = GetImageType(entry)
                        }
                    );
                }
                catch (Exception ex)
                {
                    // A row that throws is logged and left out of the table. The remaining groups
                    // still produce rows.
                    Logger.Error(
                        $"EventLogSnapshotProvider: Error creating row for " +
                        $"{entry.StartLogEntry?.Event} ({entry.StartLogEntry?.LogEvent.Name.Value}): {ex.Message}");
                }
            }

            return report;
        }

        /// <summary>
        /// Gets the HTML report content (event icons are embedded as Base64 strings)
        /// </summary>
        /// <returns>
        /// Whether the content could be created and the <see cref="ReportContentProviderData"/> holding the HTML
        /// </returns>
        public async override Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            var reportContent = new ReportContentProviderData();

            // This token comes from a new source that is not kept anywhere, so nothing can cancel
            // this read loop.
            var cancellationToken = new CancellationTokenSource().Token;
            var logReader = await CreateReader();

            if (logReader == null)
            {
                return (false, null);
            }

            OperationResult<EventLogStatus> readResult;
            do
            {
                readResult = await logReader.ReadMore(cancellationToken);
            }
            while (readResult.IsSuccess && logReader.HasMoreToRead);

            // The report is built from every group read so far, even when the last ReadMore
            // failed.
            var data = CreateReport(logReader.AllLogsReadSoFar);
            // If HTML generation fails, Html is an empty string and the method still returns true.
            reportContent.Html = GenerateHtml(data);

            return (true, reportContent);
        }

        #endregion

        #endregion

        #region Protected fields

        #region Resources

        /// <summary>
        /// The Text Resource Manager instance
        /// </summary>
        protected readonly ITextResourceManager textResourceManager;

        /// <summary>
        /// The IoC container used to resolve services instances
        /// </summary>
        protected readonly IServiceManager serviceManager;

        protected readonly IDeviceAccess deviceAccess;

        #region Texts

        /// <summary>
        /// The texts to be used for the resources (i.e. logEvents)
        /// </summary>
        protected EventLogServiceTexts resources;

        #endregion
        #endregion

        /// <summary>
        /// Cache of the event icons, keyed by icon path
        /// </summary>
        private Dictionary<string, byte[]> imageCache = new Dictionary<string, byte[]>();

        #endregion
    }
}
