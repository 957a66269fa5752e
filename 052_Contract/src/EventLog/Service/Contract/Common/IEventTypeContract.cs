using HMI.Core;

using TextResources;

namespace EventLog.Service.Contract.Common
{
  /// <summary>
  /// Interface for Event Types.
  /// </summary>
  public interface IEventTypeContract
  {
    /// <summary>
    /// Gets the Id for the Event Type.
    /// </summary>
    int Id { get; }

    /// <summary>
    /// Gets the name of the Event Type.
    /// </summary>
    ITextResource Name { get; }

    /// <summary>
    /// Says where this event type's icon comes from: a file path or an embedded resource.
    /// </summary>
    IEventTypeImageContract ImageContract { get; }
  }
}
