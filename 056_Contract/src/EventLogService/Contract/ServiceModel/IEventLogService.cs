/*
 * Declares an asynchronous event-log service that reads log entries, singly or in pairs, clears
 * the log, checks whether clearing is allowed and formats the time between two dates. Each result
 * pairs an OperationResult with its data, so callers should check the result before using the
 * data.
 */
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EventLogService.Contract.ServiceModel
{
  public interface IEventLogService : IService
  {
    /// <summary>
    /// logsCount defaults to int.MaxValue, which in effect asks for every entry.
    /// </summary>
    Task<(OperationResult, IEnumerable<ILogEntry>)> ReadLog(CancellationToken cancellationToken, int logsCount = int.MaxValue);

    Task<(OperationResult, IEnumerable<(ILogEntry, ILogEntry)>)> ReadLogGrouped(CancellationToken cancellationToken, int logsCount = int.MaxValue);

    Task<OperationResult> ClearLog();

    string GetFormattedEventDuration(DateTime fromDate, DateTime toDate);

    Task<(OperationResult, bool)> CanClearEvents();
  }

  public interface ILogEntry
  {
    int Index { get; }
    int Year { get; }
    int Month { get; }
    int Day { get; }
    int Hour { get; }
    int Minute { get; }
    int Second { get; }
    int HSecond { get; }
    TextResources.ITextResource Message { get; }
    int MessageId { get; }
    int StatusCategory { get; }
    bool EventStartedFlag { get;  }
    /// <summary>
    /// TimeStamp is nullable, so callers must handle an entry without one.
    /// </summary>
    DateTime? TimeStamp { get; }
  }
}
