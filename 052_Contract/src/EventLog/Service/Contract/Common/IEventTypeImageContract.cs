namespace EventLog.Service.Contract.Common
{
  /// <summary>
  /// Interface to the event type image contract.
  /// Defines whether the event type icon is an embedded resource and in such case
  /// the assembly name of the assembly containing the icon.
  /// </summary>
  public interface IEventTypeImageContract
  {
    /// <summary>
    /// Gets the icon path.
    /// If the icon is embedded, then it is referenced as the key in the resources of the containing assembly.
    /// </summary>
    string IconPath { get; }

    /// <summary>
    /// Gets the name of the assembly containing the image.
    /// </summary>
    string AssemblyName { get; }

    /// <summary>
    /// Returns true if an icon is embedded.
    /// </summary>
    bool IsEventIconEmbeddedResource { get; }
  }
}
