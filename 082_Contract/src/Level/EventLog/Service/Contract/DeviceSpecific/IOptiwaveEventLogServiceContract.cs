/*
 * Extends the common event log contract with status and history logs, a string-typed clear-log
 * argument, per-language text lookups and a catalog stream.
 */
namespace Level.EventLog.Service.Contract.DeviceSpecific;

using global::EventLog.Service.Contract.Common;
using HMI.Core;
using HMI.Core.Services;
using System.Collections.Generic;
using System.IO;

public interface IOptiwaveEventLogServiceContract : IEventLogServiceContract
{
    StatusEventLogContract StatusEventLog { get; }

    HistoryEventLogContract HistoryEventlog { get; }

    TypedArgument<string> ClearLog { get; }

    string GetLogMessageByGroupAndEventNumber(int groupNumber, int eventNumber, string language);

    string GetLogDetailsByGroupAndEventNumber(int groupNumber, int eventNumber, string language);

    Stream LoggerCatalogStream { get; }

    /// <summary>
    /// Returns group and event number pairs, the same two keys that the message and details lookups
    /// take.
    /// </summary>
    IEnumerable<(int groupNumber, int eventNumber)> GetLogGrNumberAndEvNumber();
}
