/*
 * Extends the common event log contract with GDC log access. Four string arguments read the first,
 * next, previous or last log entry, and ClearLog is an int argument. Each field method takes a
 * DesignatorType and returns the int argument for that field of the designated entry. Message ids
 * from GetLogIds map to message and detail text in the requested language.
 */
using System.Collections.Generic;

using EventLog.Service.Contract.Common;

using HMI.Core;

namespace EventLog.Service.Contract.GDC
{
  /// <summary>
  /// Event Log interface
  /// </summary>
  public interface IGDCEventLogServiceContract : IEventLogServiceContract
  {
    TypedArgument<string> ReadFirstLogEntry { get; }
    TypedArgument<string> ReadNextLogEntry { get; }
    TypedArgument<string> ReadPreviousLogEntry { get; }
    TypedArgument<string> ReadLastLogEntry { get; }
    TypedArgument<int> ClearLog { get; }

    /// <summary>
    /// The same DesignatorType value is meant to be passed to every field method, so that all the
    /// fields describe one entry.
    /// </summary>
    TypedArgument<int> LogIndex(DesignatorType currentDesignatorType);
    TypedArgument<int> LogYear(DesignatorType currentDesignatorType);
    TypedArgument<int> LogMonth(DesignatorType currentDesignatorType);
    TypedArgument<int> LogDay(DesignatorType currentDesignatorType);
    TypedArgument<int> LogHour(DesignatorType currentDesignatorType);
    TypedArgument<int> LogMinute(DesignatorType currentDesignatorType);
    TypedArgument<int> LogSecond(DesignatorType currentDesignatorType);
    TypedArgument<int> LogHSecond(DesignatorType currentDesignatorType);
    TypedArgument<int> LogMessageId(DesignatorType currentDesignatorType);
    TypedArgument<int> LogStatusCategory(DesignatorType currentDesignatorType);
    TypedArgument<int> LogFlag(DesignatorType currentDesignatorType);

    IEnumerable<int> GetLogIds();
    /// <summary>
    /// The id here is a message id, as returned by LogMessageId, not the entry's LogIndex.
    /// </summary>
    string GetLogMessageById(int messageId, string language);
    string GetLogDetailsById(int messageId, string language);

    bool ApplyDelayForFailedTransaction { get; }
    /// <summary>
    /// Exposed alongside the log arguments so callers can reach the other arguments this contract
    /// relies on.
    /// </summary>
    IEnumerable<IArgument> DependenciesArguments { get; }
  }
}
