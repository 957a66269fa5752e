using HMI.Core;
using System.Collections.Generic;

namespace EventLogService.Contract.GDC
{
  /// <summary>
  /// Selects which log entry the per-field accessors below refer to: the first, the one after or
  /// before the current selection, or the last.
  /// </summary>
  public enum DesignatorType
  {
    First,
    Next,
    Previous,
    Last
  }

  public interface IEventLogContract : IHmiContract
  {
    /// <summary>
    /// There is one read argument per DesignatorType value, in the same order as the enum.
    /// </summary>
    TypedArgument<string> ReadFirstLogEntry { get; }
    TypedArgument<string> ReadNextLogEntry { get; }
    TypedArgument<string> ReadPreviousLogEntry { get; }
    TypedArgument<string> ReadLastLogEntry { get; }
    TypedArgument<int> ClearLog { get; }
    /// <summary>
    /// This is the log index as a 1-based number. The value is 0 if the last log entry has been reached (ie. Last = 0 if last log entry is selected)
    /// </summary>
    TypedArgument<int> LogIndex(DesignatorType currentDesignatorType);
    /// <summary>
    /// The last digit of the year (for 2021 is it 1)
    /// </summary>
    TypedArgument<int> LogYear(DesignatorType currentDesignatorType);
    /// <summary>
    /// Month is in range 1-12
    /// </summary>
    TypedArgument<int> LogMonth(DesignatorType currentDesignatorType);
    /// <summary>
    /// Day is in range 1-31
    /// </summary>
    TypedArgument<int> LogDay(DesignatorType currentDesignatorType);
    /// <summary>
    /// Hour is in range 0-23
    /// </summary>
    TypedArgument<int> LogHour(DesignatorType currentDesignatorType);
    /// <summary>
    /// Minute is in range 0-59 
    /// </summary>
    TypedArgument<int> LogMinute(DesignatorType currentDesignatorType);
    /// <summary>
    /// Second is in range 0-59
    /// </summary>
    TypedArgument<int> LogSecond(DesignatorType currentDesignatorType);
    /// <summary>
    /// Hundreth of seconds is in range 0-99
    /// </summary>
    TypedArgument<int> LogHSecond(DesignatorType currentDesignatorType);
    /// <summary>
    /// Message id to be used in <see cref="GetLogMessageById(int, string)"/>
    /// </summary>
    TypedArgument<int> LogMessageId(DesignatorType currentDesignatorType);
    /// <summary>
    /// Status category: 0xFF = "None", 0 = "Transient failure", 1 = "Non fatal failure", 2 = "Fatal failure" 
    /// </summary>
    TypedArgument<int> LogStatusCategory(DesignatorType currentDesignatorType);
    /// <summary>
    /// Flag of the log: 1 if the log indicated that an event has started 0 otherwise
    /// </summary>
    TypedArgument<int> LogFlag(DesignatorType currentDesignatorType);
    /// <summary>
    /// Ids of all possible messages
    /// </summary>
    IEnumerable<int> GetLogMessageIds();
    /// <summary>
    /// Given the id of the message and the language, this allows to retrieve the message text
    /// </summary>
    string GetLogMessageById(int messageId, string language);

    bool ApplyDelayForFailedTransaction { get; }
    bool CanClearEvents ();

    /// <summary>
    /// Exposed as a sequence, so a contract with no dependencies returns an empty sequence rather
    /// than a separate flag.
    /// </summary>
    IEnumerable<IArgument> DependenciesArguments { get; }
  }
}
