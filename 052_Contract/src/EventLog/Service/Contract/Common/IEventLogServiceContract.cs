using System.Collections.Generic;

using HMI.Core.Services;

namespace EventLog.Service.Contract.Common
{
  /// <summary>
  /// Base Service Contract for all EventLogs.
  /// </summary>
  public interface IEventLogServiceContract : IServiceHmiContract
  {
    /// <summary>
    /// Gets the supported event types for the Service.
    /// </summary>
    IEnumerable<IEventTypeContract> GetSupportedEventTypes();

    /// <summary>
    /// Can Clear Events
    /// </summary>
    bool CanClearEvents();
  }
}
