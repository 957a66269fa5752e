/*
 * Extends the common event log contract with the last and previous entries, an int-typed clear-log
 * argument, and per-language text lookups keyed by a single code.
 */
namespace Level.EventLog.Service.Contract;

using global::EventLog.Service.Contract.Common;
using HMI.Core;
using HMI.Core.Services;

public interface ILevelEventLogServiceContract : IEventLogServiceContract
{
    LastEventLogEntryContract LastEventLogEntry { get; }

    PreviousEventLogEntryContract PreviousEventLogEntry { get; }

    TypedArgument<int> ClearLog { get; }

    string GetInformationLogMessageByCode(int code, string language);

    string GetInformationLogDetailsByCode(int code, string language);
}
