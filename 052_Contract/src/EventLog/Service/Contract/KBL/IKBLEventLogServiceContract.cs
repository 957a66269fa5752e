/*
 * Extends the common event log contract with KBL log access. Four operator event categories and
 * service status events are read as string arguments. Separate clear and stop-reading arguments
 * exist for the operator log and the service log. Integer keys map to message and detail text for
 * information, change and status entries in a given language.
 */
using EventLog.Service.Contract.Common;

using HMI.Base.Communication;
using HMI.Core;

namespace EventLog.Service.Contract.KBL
{
  public interface IKBLEventLogServiceContract : IEventLogServiceContract
  {
    TypedArgument<string> OperatorInformationEvents { get; }
    TypedArgument<string> OperatorScalarConfigurationEvents { get; }
    TypedArgument<string> OperatorComplexConfigurationEvents { get; }
    TypedArgument<string> OperatorStatusEvents { get; }

    TypedArgument<string> ServiceStatusEvents { get; }

    TypedArgument<string> ClearOperatorEventLog { get; }
    TypedArgument<string> ClearServiceEventLog { get; }

    TypedArgument<string> StopOperatorEventsReading { get; }
    TypedArgument<string> StopServiceEventsReading { get; }

    string GetInformationLogMessageByKey(int key, string language);
    string GetInformationLogDetailsByKey(int key, string language);

    string GetChangeLogMessageByKey(int key, string language);
    string GetChangeLogDetailsByKey(int key, string language);
    /// <summary>
    /// Unlike the text lookups, the manual reference and the access role take no language, so the
    /// same value holds for every language.
    /// </summary>
    string GetChangeLogHMIManualRefByKey(int key);
    AccessRole GetChangeLogAccessRoleByKey(int key);
    /// <summary>
    /// Gives a change log key's int-to-text pairs in the requested language.
    /// </summary>
    System.Collections.Generic.Dictionary<int, string> GetChangeLogEnumerationListByKey(int key, string language);

    string GetStatusLogMessageByKey(int key, string language);
    string GetStatusLogDetailsByKey(int key, string language);
  }
}
