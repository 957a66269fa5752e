/*
 * Connects level-device event logs to the base event-log service by building a sequential reader
 * over the contract and device access, and by clearing the log through a separate operation.
 * Snapshot and report requests each create a fresh reader, call ReadMore once, and format whatever
 * that reader has gathered so far.
 */
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service;
using EventLog.Service.API;
using TextResources;
using Level.EventLog.Service.Contract;
using Level.EventLog.Service.Operations;

namespace Level.EventLog.Service
{
    public class EventLogService : BaseEventLogService<ILevelEventLogServiceContract>
    {
        public EventLogService(IContext context)
            : base(context)
        { }

        /// <summary>
        /// Each call builds a new reader, so no read position is shared between snapshot, report
        /// and other callers.
        /// </summary>
        public async override Task<ILogReader> CreateReader()
        {
            return await Task.FromResult(new SequentialReader(Contract, deviceAccess, Id, ActiveTransactionIds, textResourceManager, serviceManager, resources, Logger));
        }

        public async override Task<OperationResult> ClearLog()
        {
            var result = await new ClearLogOperation(this.Id, this.Contract, this.deviceAccess).ClearLogAsync();

            return result;
        }

        public override ITextResource SnapshotName => this.resources.ServiceName;
        /// <summary>
        /// Snapshot data is always offered, without checking the device first.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(true);
        }

        public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken stopSnapshot)
        {
            IEnumerable<IEnumerable<string>> snapshotRows = new List<IEnumerable<string>>();
            var reader = await this.CreateReader();
            if (reader == null)
            {
                return (false, null);
            }

            // If the read fails, the empty list stays in place and the method still reports
            // success.
            OperationResult<EventLogStatus> result = await reader.ReadMore(stopSnapshot);
            if (result.IsSuccess)
            {
                snapshotRows = this.CreateSnapshot(reader.AllLogsReadSoFar);
            }

            return (true, snapshotRows);
        }

        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            var report = new ReportContentProviderData();
            var reader = await this.CreateReader();
            if (reader == null)
            {
                return (false, null);
            }

            // This token comes from a source that is never cancelled, so the report read cannot be
            // stopped.
            OperationResult<EventLogStatus> result = await reader.ReadMore(new CancellationTokenSource().Token);
            if (result.IsSuccess)
            {
                report.Html = this.GenerateHtml(this.CreateReport(reader.AllLogsReadSoFar));
            }

            // A failed read still returns true, with the report's Html left unset.
            return (true, report);
        }

    }
}
