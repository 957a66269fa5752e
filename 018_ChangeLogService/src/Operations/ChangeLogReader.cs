/*
 * Reads a device's change log over a named channel into a sequence of entries. ReadEntriesAsync
 * reads the last entry, then the first, then repeats "next" reads until the last entry's index
 * appears again. Each step goes through ReadEntryAsync, which reads one designator's fields
 * through the device communication and builds a single entry from the values then held on the
 * contract's arguments. The reads are awaited one after another, and any failure or cancellation
 * in the walk ends it.
 */
using LogLibrary;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using ChangeLogService.Contract.SYSALIX;
using ChangeLogService.Contract.ServiceModel;
using ChangeLogService.Model;
using Communication.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ChangeLogService.Operations
{
  internal class ChangeLogReader
  {
    protected readonly string ChannelName;
    protected readonly IDeviceAccess DeviceAccess;
    /// <summary>
    /// Passed unchanged to every ReadAsync call on the device communication.
    /// </summary>
    private readonly IList<Guid> requestIds;
    protected readonly IChangeLogContract ChangeLog;
    private readonly ILogger logger;

    public ChangeLogReader(string channelName, IChangeLogContract changeLog, IDeviceAccess deviceAccess, IList<Guid> requestIds, ILogger logger)
    {
      this.ChannelName = channelName;
      this.ChangeLog = changeLog;
      this.DeviceAccess = deviceAccess;
      this.requestIds = requestIds;
      this.logger = logger;
    }

    private ILogger Logger
    {
      get
      {
        return this.logger;
      }
    }

    /// <summary>
    /// On success the first entry comes first, then the last entry if it differs, then the entries
    /// from "next" reads.
    /// </summary>
    public async Task<ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>> ReadEntriesAsync(CancellationToken token)
    {
      OperationResult result = new OperationResult(RequestStatus.Failure);
      ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>> lastLogEntryResult = await this.ReadEntryAsync(this.ChangeLog.ReadLastChangeLogEntry, DesignatorType.Last, token);
      IEnumerable<IChangeLogEntry> lastEntries = lastLogEntryResult.Item2;
      RequestStatus status = lastLogEntryResult.Item1.Status;

      // A failed read of the last entry is logged and reported as Success, with the empty list
      // ReadEntryAsync returns on failure.
      if (status == RequestStatus.Failure)
      {
        this.Logger.Info(StringResources.GetString(34879), StringResources.GetString(34940), 52);
        result.Status = RequestStatus.Success;
        return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, lastEntries);
      }
      // On cancellation ReadEntryAsync returns a null list, so lastEntries is null here.
      if (status == RequestStatus.Cancelled)
      {
        result.Status = RequestStatus.Cancelled;
        return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, lastEntries);
      }
      ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>> firstLogEntryResult = await this.ReadEntryAsync(this.ChangeLog.ReadFirstChangeLogEntry, DesignatorType.First, token);
      result = firstLogEntryResult.Item1;
      IEnumerable<IChangeLogEntry> entries = firstLogEntryResult.Item2;
      // Failure and cancellation of the first read both end the walk; the caller gets an empty
      // list or null respectively.
      if (result.IsFailedOrCanceled)
      {
        this.Logger.Error(StringResources.GetString(35321), null, StringResources.GetString(34940), 67);
        return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, firstLogEntryResult.Item2);
      }
      // Both reads succeeded, so each list holds exactly one entry. If first and last share an
      // index, the log has a single entry and the loop below is skipped.
      if (lastEntries.FirstOrDefault().Index != entries.FirstOrDefault().Index)
      {
        entries = entries.Union(lastEntries);
      }
      // Union keeps the first entry at the front, so FirstOrDefault below still gives the first
      // entry's index.
      int lastLogIndex = lastEntries.FirstOrDefault().Index;
      bool hasReachedLastLogEntry = lastLogIndex == entries.FirstOrDefault().Index;
      // Example: first index 1, last index 5 gives [1, 5]. If "next" reads return 2, 3 and 4, they
      // are appended to give [1, 5, 2, 3, 4]. A read returning 5 then stops the loop.
      while (result.IsSuccess && !hasReachedLastLogEntry)
      {
        ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>> nextLogEntryResult = await this.ReadEntryAsync(this.ChangeLog.ReadNextChangeLogEntry, DesignatorType.Next, token);
        result.Status = nextLogEntryResult.Item1.Status;
        if (result.IsFailedOrCanceled)
          break;
        // The entry matching the last index is not added again because it is already in the list.
        hasReachedLastLogEntry = (nextLogEntryResult.Item2.FirstOrDefault().Index == lastLogIndex);
        if (!hasReachedLastLogEntry)
          entries = entries.Union(nextLogEntryResult.Item2);
      }
      // A walk that stops part-way returns no entries at all, only the status.
      if (result.IsFailedOrCanceled)
      {
        entries = Enumerable.Empty<IChangeLogEntry>();
      }
      return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, entries);
    }

    /// <summary>
    /// The argument (read last, first or next) is sent first in the argument array, followed by the
    /// eleven fields for the given designator.
    /// </summary>
    private async Task<ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>> ReadEntryAsync(IArgument argument, DesignatorType designator, CancellationToken token)
    {
      OperationResult result = new OperationResult(RequestStatus.Failure);
      IArgument[] args = new IArgument[12]
      {
        argument,
        this.ChangeLog.LogIndex(designator),
        this.ChangeLog.LogYear(designator),
        this.ChangeLog.LogDay(designator),
        this.ChangeLog.LogHour(designator),
        this.ChangeLog.LogMonth(designator),
        this.ChangeLog.LogMinute(designator),
        this.ChangeLog.LogSecond(designator),
        this.ChangeLog.LogHSecond(designator),
        this.ChangeLog.LogTextObject(designator),
        this.ChangeLog.CRC16ChangeLogEntry(designator),
        this.ChangeLog.CRC16StoredDataset(designator)
      };
      List<IChangeLogEntry> list;
      // Cancellation is checked before the read and again after it. In either case the method
      // returns Cancelled with a null list rather than an empty one.
      if (!token.IsCancellationRequested)
      {
        RequestStatus readStatus = await this.DeviceAccess.DeviceCommunication.ReadAsync(args, -1, this.ChannelName, this.requestIds, false);
        if (!token.IsCancellationRequested)
        {
          // Every non-success read status is turned into Failure.
          result.Status = (readStatus == RequestStatus.Success) ? RequestStatus.Success : RequestStatus.Failure;
          list = new List<IChangeLogEntry>();
          if (result.IsSuccess)
          {
            // The values are read back from the same contract arguments that ReadAsync just
            // filled. The text object uses its display value, while every other field uses its raw
            // value.
            list.Add(new ChangeLogEntry(this.Logger) { Index = this.ChangeLog.LogIndex(designator).Value,Year = this.ChangeLog.LogYear(designator).Value,Day = this.ChangeLog.LogDay(designator).Value,Hour = this.ChangeLog.LogHour(designator).Value,Month = this.ChangeLog.LogMonth(designator).Value,Minute = this.ChangeLog.LogMinute(designator).Value,Second = this.ChangeLog.LogSecond(designator).Value,HSecond = this.ChangeLog.LogHSecond(designator).Value,TextObject = this.ChangeLog.LogTextObject(designator).DisplayValue,EntryCRC = this.ChangeLog.CRC16ChangeLogEntry(designator).Value,StoredCRC = this.ChangeLog.CRC16StoredDataset(designator).Value });
          }
          return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, list);
        }
      }
      result.Status = RequestStatus.Cancelled;
      return new ValueTuple<OperationResult, IEnumerable<IChangeLogEntry>>(result, null);
    }
  }
}
