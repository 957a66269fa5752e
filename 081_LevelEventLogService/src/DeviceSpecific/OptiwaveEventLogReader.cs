/*
 * Reads a device's history event log in batches and decodes the entries into OptiwaveLogData
 * objects. It first reads the entry count, then for each batch writes the batch index into
 * ReadOutStep, reads the batch argument and decodes its value with ReaderUtils.DecodeLogEntries.
 * The contract's HistoryEventlog arguments are the shared state: each read fills them, and the
 * code then reads them back. Any failure or cancellation returns the entries decoded so far,
 * alongside a failed or canceled result.
 */
using EventLog.Service.API;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using Level.EventLog.Service.Contract.DeviceSpecific;
using Level.EventLog.Service.Operations;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Level.EventLog.Service.DeviceSpecific
{
    internal class OptiwaveEventLogReader
    {
        private IOptiwaveEventLogServiceContract _contract;
        private IDeviceAccess _deviceAccess;
        private string _deviceName;
        private ObservableCollection<Guid> _dependantStructures;
        private ILogger _logger;

        /// <summary>
        /// Because this is a double, the count division is done in floating point, so the step
        /// count below can round up.
        /// </summary>
        private const double NumOfEntriesPerCall = 5;

        public OptiwaveEventLogReader(IOptiwaveEventLogServiceContract contract, IDeviceAccess deviceAccess, string deviceName, ObservableCollection<Guid> dependantStructures, ILogger logger)
        {
            this._contract = contract;
            this._deviceAccess = deviceAccess;
            this._deviceName = deviceName;
            this._dependantStructures = dependantStructures;
            this._logger = logger;
        }

        /// <summary>
        /// The returned list is never null; on an early exit it holds only the batches already
        /// decoded.
        /// </summary>
        public async Task<(OperationResult<EventLogStatus>, IEnumerable<OptiwaveLogData>)> ReadLogEntriesAsync(CancellationToken cancellationToken)
        {
            List<OptiwaveLogData> decodedEntries = new List<OptiwaveLogData>();
            var readStatus = await _deviceAccess.DeviceCommunication.ReadAsync(
                    new List<IArgument>
                        {
                            _contract.HistoryEventlog.EventLogEntriesCount
                        },
                        -1, _deviceName, _dependantStructures, false);

            // The token is not passed to ReadAsync, so cancellation is only seen once the read has
            // finished; it is reported with CommunicationError status.
            if (cancellationToken.IsCancellationRequested)
                return (OperationResult.Canceled(EventLogStatus.CommunicationError), (decodedEntries));

            // A failed count read leaves the count stale, so it ends the read as the batch reads do.
            if (readStatus != RequestStatus.Success)
                return (OperationResult.Failure(EventLogStatus.CommunicationError), decodedEntries);

            // An empty log is reported as a failure with NoLogs rather than as a success with no
            // entries.
            if (_contract.HistoryEventlog.EventLogEntriesCount.Value == 0)
            {
                return (OperationResult.Failure(EventLogStatus.NoLogs), decodedEntries);
            }

            // For example, 12 entries give 12 / 5.0 = 2.4, which rounds up to 3 batch reads.
            var steps = Math.Ceiling(_contract.HistoryEventlog.EventLogEntriesCount.Value / NumOfEntriesPerCall);
            for (int i = 0; i < steps; i++)
            {
                // The batch index is set on the contract before each read, so the read that
                // follows runs with step i.
                _contract.HistoryEventlog.ReadOutStep.Value = i;

                readStatus = await _deviceAccess.DeviceCommunication.ReadAsync(
                    new List<IArgument>
                        {
                            ((OptiwaveEventLogContract)_contract.HistoryEventlog).FiveEventLogEntries
                        },
                        -1, _deviceName, _dependantStructures, false);

                if (cancellationToken.IsCancellationRequested)
                    return (OperationResult.Canceled(EventLogStatus.CommunicationError), (decodedEntries));

                switch (readStatus)
                {
                    case RequestStatus.Success:
                        break;
                    case RequestStatus.Failure:
                        _logger.Info("History Event Log Read", $"Error while reading from the device when trying to re-read the event log",
                            69);
                        return (OperationResult.Failure(EventLogStatus.CommunicationError), decodedEntries);
                    case RequestStatus.Cancelled:
                        _logger.Debug("History Event Log Read", $"Reading was cancelled", 72,
                        "Reading was cancelled on demand");
                        // A cancellation reported by the device returns the same result as a token
                        // cancellation.
                        return (OperationResult.Canceled(EventLogStatus.CommunicationError), decodedEntries);
                }

                // Decoding uses the value just filled by this step's read; the cast throws if
                // HistoryEventlog is not an OptiwaveEventLogContract.
                var fiveEntries = ReaderUtils.DecodeLogEntries(((OptiwaveEventLogContract)_contract.HistoryEventlog).FiveEventLogEntries.Value);

                decodedEntries.AddRange(fiveEntries);

            }

            return (OperationResult.Success(EventLogStatus.None), decodedEntries);
        }
    }


    /// <summary>
    /// Holds one decoded log entry, as produced by ReaderUtils.DecodeLogEntries.
    /// </summary>
    public class OptiwaveLogData
    {
        public uint EventID { get; set; }
        public uint NamurLevel { get; set; }
        public bool IsActive { get; set; }
        public uint Timestamp { get; set; }
        public string SpecificNumber { get; set; }
        public uint ProducerMcu { get; set; }
    }
}
