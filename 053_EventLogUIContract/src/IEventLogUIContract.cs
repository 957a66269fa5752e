/*
 * Read-only capability flags and missing-start-time text for an event log UI, extending
 * IAccessRoleRestrictedHmiContract.
 */
using HMI.Core;
using TextResources;

namespace EventLog.UI.Contract
{
  public interface IEventLogUIContract : IAccessRoleRestrictedHmiContract
  {
    bool CanReadAllLogs { get; }

    bool CanIterateLogs { get; }

    bool AreColumnsSortable { get; }

    ITextResource MissingStartTimeDisplayText { get; }
  }
}
