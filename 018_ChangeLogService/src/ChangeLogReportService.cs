/*
 * Reads the device change log through a ChangeLogReader and turns the entries into two tables:
 * snapshot data and report content. Both table builders call ReadLog, which creates a new reader
 * on every call from the service's Id, Contract, device access, active transaction ids and logger.
 * Each builder sorts entries newest first and writes the timestamp plus the stored CRC as four
 * uppercase hex digits. They differ in header shape and date format: the snapshot's header is its
 * first row and it shows dates only, while the report keeps a separate header and shows date and
 * time.
 */
using ChangeLogService.Contract;
using ChangeLogService.Contract.SYSALIX;
using ChangeLogService.Contract.ServiceModel;
using ChangeLogService.Internationalization;
using ChangeLogService.Operations;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TextResources;

namespace ChangeLogService
{
    //_______________________________________________________________________________________________
    //
    // Change log service.
    //_______________________________________________________________________________________________
    internal class ChangeLogReportService : HMI.Core.Services.Service<IChangeLogContract>, IChangeLogService
    {
        /// <summary>
        /// Taken from the context once in the constructor and handed to every ChangeLogReader that
        /// ReadLog creates.
        /// </summary>
        private readonly IDeviceAccess deviceAccess;

        /// <summary>
        /// Supplies the localized column headers and the service name used by both the snapshot and
        /// the report.
        /// </summary>
        private readonly Translations snapshotText;

        public ChangeLogReportService(IContext context) : base(context)
        {
            deviceAccess = context.DeviceAccess;
            snapshotText = context.TextResourceManager.Translations();
        }

        /// <summary>
        /// Returns false for any id, so callers never have to take a lock for this service.
        /// </summary>
        public override bool RequiresLock(Type id)
        {
            // This service is not driven by a UI therefore we do not require a lock at all.
            return false;
        }

        //_______________________________________________________________________________________________
        //
        // Read the full changelog from history to service (including all from all past topics).
        //_______________________________________________________________________________________________
        public async Task<(OperationResult operationResult, IEnumerable<IChangeLogEntry> changeLogEntries)> ReadLog(CancellationToken cancellationToken)
        {
            //
            // Accessing the SYSALIX interface should be done from a service implementation instead of calling
            // it directly from the SERVER or CLIENT code which uses this service.
            //
            var operations = new ChangeLogReader(Id, Contract, deviceAccess, ActiveTransactionIds, Logger);

            // ConfigureAwait(false) lets the rest of the method resume on any thread instead of
            // the captured context.
            var (orSuccess, logEntries) = await operations.ReadEntriesAsync(cancellationToken).ConfigureAwait(false);

            return (orSuccess, logEntries);
        }

        //_______________________________________________________________________________________________
        //
        // GetSnapshotDataAsync()
        //_______________________________________________________________________________________________
        public override ITextResource SnapshotName => snapshotText.ServiceName;

        public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(System.Threading.CancellationToken cancellationToken)
        {
            // The header row goes in first, so even an empty log yields a one-row table.
            var snapshotData = new List<IEnumerable<string>>();
            snapshotData.Add(new string[]
            {
                snapshotText.Timestamp.Value,
                snapshotText.CRC.Value,
            });

            var logEntriesResult = await ReadLog(cancellationToken);
            // A failed or canceled read returns (false, null), so the caller gets no table at all,
            // not even headers.
            if (logEntriesResult.operationResult.IsFailedOrCanceled)
            {
                Logger.Error("ReadLog failed.", null);
                return (false, null);
            }
            // Any other non-success result, or zero entries, returns false with the header-only
            // table.
            if (!logEntriesResult.operationResult.IsSuccess || !logEntriesResult.changeLogEntries.Any())
            {
                return (false, snapshotData);
            }

            // Descending order puts the most recent entries first; a null timestamp gives a null
            // cell instead of throwing, through the ?. operator.
            var sortedEntries = logEntriesResult.changeLogEntries.OrderByDescending(entry => entry.TimeStamp);
            foreach (var entry in sortedEntries)
            {
                try
                {
                    // "X4" pads to four uppercase hex digits, e.g. a CRC of 0x2F becomes "002F";
                    // "d" gives the short date without a time.
                    snapshotData.Add(new string[]
                    {
                        entry.TimeStamp?.ToString("d"),
                        entry.StoredCRC.ToString("X4")
                    });
                }
                catch
                {
                    // A failing entry is logged and skipped, so only its row is missing and the
                    // method still returns true.
                    Logger.Error($"GetSnapshotDataAsync failed for: {entry.TimeStamp} {entry.StoredCRC}.", null);
                    continue;
                }
            }

            return (true, snapshotData);
        }

        //_______________________________________________________________________________________________
        //
        // GetReportContentAsync()
        //_______________________________________________________________________________________________
        public override ITextResource ReportContentProviderName => snapshotText.ServiceName;

        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            var reportData = new ReportContentProviderData
            {
                Header = new List<string> { snapshotText.Timestamp.Value, snapshotText.CRC.Value },
                Rows = new List<List<string>>()
            };

            // The source is not stored anywhere, so nothing can cancel this token and the read
            // always runs to completion.
            var cancellationToken = new CancellationTokenSource().Token;

            var logEntriesResult = await ReadLog(cancellationToken);
            // Same rule as the snapshot: a failed or canceled read returns no report data.
            if (logEntriesResult.operationResult.IsFailedOrCanceled)
            {
                Logger.Error("ReadLog failed.", null);
                return (false, null);
            }
            if (!logEntriesResult.operationResult.IsSuccess || !logEntriesResult.changeLogEntries.Any())
            {
                // Non-success or an empty log returns false with headers and no rows.
                return (false, reportData);
            }

            var sortedEntries = logEntriesResult.changeLogEntries.OrderByDescending(entry => entry.TimeStamp);
            foreach (var entry in sortedEntries)
            {
                try
                {
                    // "g" gives the short date plus short time, unlike the date-only snapshot
                    // column.
                    reportData.Rows.Add(new List<string>
                    {
                        entry.TimeStamp?.ToString("g"),
                        entry.StoredCRC.ToString("X4")
                    });
                }
                catch
                {
                    // The bad entry's row is left out, and the report still counts as successful.
                    Logger.Error($"GetReportContentAsync failed for: {entry.TimeStamp} {entry.StoredCRC}.", null);
                    continue;
                }
            }

            return (true, reportData);
        }
    }
}
