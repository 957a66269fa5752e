/*
 * Provides the event log service for this device: it builds localized name and description
 * resources for each (group, event) pair the contract lists, hands them to a log reader for
 * interactive reading, and offers snapshot and report output only when the device's electronic
 * revision is at least the minimum. InitializeResources runs from the constructor and fills the
 * dictionary that CreateReader later passes to each reader. Snapshot data comes from a separate
 * reader that reads all entries and joins them with records parsed from the contract's logger
 * catalog. Report content reads one batch through CreateReader and renders it as HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service;
using EventLog.Service.API;
using EventLog.Service.Contract.Common;
using Level.EventLog.Service.Contract.DeviceSpecific;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Utils;
using Level.EventLog.Service.Operations;
using TextResources;
using TextResources.ResourceManager;

namespace Level.EventLog.Service.DeviceSpecific
{

    public class OptiwaveEventLogService : BaseEventLogService<IOptiwaveEventLogServiceContract>
    {
        /// <summary>
        /// Keyed by (group number, event number); each value holds two resources whose text is
        /// computed only when requested.
        /// </summary>
        private Dictionary<(int, int), (ITextResource name, ITextResource description)> eventTextResources;
        /// <summary>
        /// Compared part by part as numbers through CompareRevisions, not as text.
        /// </summary>
        private const string MinimumElectronicRevision = "2.2.2";
        public OptiwaveEventLogService(IContext context) : base(context)
        {
            InitializeResources();
        }

        protected override void InitializeResources()
        {
            eventTextResources = new Dictionary<(int, int), (ITextResource name, ITextResource description)>();

            // A null list from the contract yields no entries instead of an exception.
            foreach ((int groupNumber, int eventNumber) in Contract.GetLogGrNumberAndEvNumber() ?? Enumerable.Empty<(int, int)>())
            {
                // The delegate queries the contract again on every evaluation with the current
                // language, so the text follows language switches; each iteration captures its own
                // group and event numbers.
                var messageResource = new DelegateTextResource(() => Contract.GetLogMessageByGroupAndEventNumber(groupNumber, eventNumber, textResourceManager.CurrentLanguage));
                var detailsResource = new DelegateTextResource(() => Contract.GetLogDetailsByGroupAndEventNumber(groupNumber, eventNumber, textResourceManager.CurrentLanguage));
                // The indexer replaces the stored pair if the contract lists a pair twice, but
                // both resources from each occurrence are still registered.
                eventTextResources[(groupNumber, eventNumber)] = (messageResource, detailsResource);
                textResourceManager.RegisterTextResource(messageResource);
                textResourceManager.RegisterTextResource(detailsResource);
            }

            base.InitializeResources();
        }

        public override async Task<OperationResult> ClearLog()
        {
            // The returned result wraps the write status, whether or not the write succeeded.
            var status = await deviceAccess.DeviceCommunication.WriteAsync(new[] { Contract.ClearLog }, Id);
            if (status == RequestStatus.Success)
            {
                Logger.Error("OPTIWAVE ClearLog not supported by firmware!", null, "ClearLog", 56);
            }
            return new OperationResult(status);
        }

        public override async Task<ILogReader> CreateReader()
        {
            // The reader is built synchronously; Task.FromResult only wraps it to fit the async
            // signature.
            var reader = new OptiwaveLogReader(Contract, deviceAccess, Id, ActiveTransactionIds, textResourceManager, eventTextResources, serviceManager, resources, Logger);
            return await Task.FromResult(reader);
        }

        public override ITextResource SnapshotName => resources.ServiceName;

        public override Task<bool> CanProvideSnapshotData()
        {
            return IsSupported();
        }

        public override Task<bool> CanProvideReportContent()
        {
            return IsSupported();
        }

        private async Task<bool> IsSupported()
        {
            try
            {
                // The using declaration releases the service reference when the method returns; a
                // failure in Get is handled by the ServiceManagerException catch.
                using var serviceReference = serviceManager.Get<IDeviceIdentificationService>(out var identificationService);
                var (supported, revision) = await identificationService.ReadElectronicRevision();
                // Example: revision "2.10.0" against "2.2.2" has minor 10 > 2, so the result is 1
                // and the device is supported, where a plain string compare would reject it.
                return supported && !string.IsNullOrEmpty(revision) && CompareRevisions(revision, MinimumElectronicRevision) >= 0;
            }
            catch (ServiceManagerException ex)
            {
                Logger.Error($"Cannot {nameof(IDeviceIdentificationService)}!", ex);
                return false;
            }
            catch (Exception ex)
            {
                Logger.Error("Unexpected error occurred!", ex);
                return false;
            }
        }

        /// <summary>
        /// Takes the first three digit runs of each string as major, minor and patch and ignores
        /// any further runs. With fewer than three runs, such as "v2.3", indexing throws, and
        /// IsSupported's general catch turns that into false.
        /// </summary>
        private static int CompareRevisions(string revision, string otherRevision)
        {

            var revisionParts = Regex.Matches(revision, @"\d+");
            var otherRevisionParts = Regex.Matches(otherRevision, @"\d+");

            int major, minor, patch;
            major = int.Parse(revisionParts[0].Value);
            minor = int.Parse(revisionParts[1].Value);
            patch = int.Parse(revisionParts[2].Value);

            int otherMajor, otherMinor, otherPatch;
            otherMajor = int.Parse(otherRevisionParts[0].Value);
            otherMinor = int.Parse(otherRevisionParts[1].Value);
            otherPatch = int.Parse(otherRevisionParts[2].Value);


            // Parts are compared in order, so a higher major decides the result regardless of
            // minor or patch.
            if (major > otherMajor)
                return 1;

            if (major < otherMajor)
                return -1;

            if (minor > otherMinor)
                return 1;

            if (minor < otherMinor)
                return -1;

            if (patch > otherPatch)
                return 1;

            if (patch < otherPatch)
                return -1;

            return 0;
        }

        public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken stopSnapshot)
        {
            var reader = new OptiwaveEventLogReader(Contract, deviceAccess, Id, ActiveTransactionIds, Logger);
            // The catalog is parsed on every call, so each snapshot reflects the current catalog
            // stream.
            var records = DeviceConfigParser.ParseRecords(Contract.LoggerCatalogStream);

            // The header row comes first; data rows are appended only after a successful read.
            var rows = new List<IEnumerable<string>>
            {
                new[] { TextResource.Number, TextResource.Timestamp, TextResource.Group, TextResource.EventId, TextResource.Event, TextResource.Status, TextResource.SpecificNumber }
            };

            var (status, logEntries) = await reader.ReadLogEntriesAsync(stopSnapshot);
            if (status.IsSuccess)
            {
                foreach (var logData in logEntries)
                {
                    try
                    {
                        var eventType = Contract.GetSupportedEventTypes().FirstOrDefault(type => type.Id == logData.NamurLevel);
                        // If no catalog record has this event ID, reading its fields throws; the
                        // catch below logs it and skips that entry so the rest of the snapshot
                        // continues.
                        var record = records.FirstOrDefault(entry => entry.Number == logData.EventID);
                        // The group column is formatted as "G{Primary}:E{EventID}", for example
                        // "G3:E17" for primary 3 and event 17.
                        rows.Add(new[] { logData.Timestamp.ToString(), record.Tertiary, $"G{record.Primary}:E{logData.EventID}", record.Secondary, logData.SpecificNumber.ToString(), logData.IsActive.ToString(), record.Quaternary });
                    }
                    catch
                    {
                        Logger.Error($"Cannot retrieve data for event with ID {logData.EventID} because of error!");
                    }
                }

                // Success is reported even if some entries were skipped; a failed read returns no
                // rows at all.
                return (true, rows);
            }
            return (false, null);
        }

        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            var reportContent = new ReportContentProviderData();
            // The source is not kept, so nothing can cancel this read.
            var cancellationToken = new CancellationTokenSource().Token;
            var reader = await CreateReader();
            if (reader != null)
            {
                // Only one ReadMore batch is read; the report covers whatever AllLogsReadSoFar
                // holds afterwards.
                var result = await reader.ReadMore(cancellationToken);
                if (result.IsSuccess)
                    reportContent.Html = GenerateHtml(CreateReport(reader.AllLogsReadSoFar));
                // When the read fails, true is still returned with Html left unset.
                return (true, reportContent);
            }
            return (false, null);
        }
    }
}
