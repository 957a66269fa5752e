namespace EventLog.Service.Model
{
  using EventLog.Service.API;

  /// <summary>
  /// Represents a class for holding image of event
  /// </summary>
  public class LogEventResourceImage : ILogEventResourceImage
  {
    /// <summary>
    /// Initializes a new instance of the LogEventResourceImage.
    /// </summary>
    /// <param name="iconPath">Icon path.</param>
    /// <param name="assemblyName">Assembly name.</param>
    /// <param name="isEmdedded">True - Embedded resource.</param>
    public LogEventResourceImage(string iconPath, string assemblyName, bool isEmdedded)
    {
      // Values are stored exactly as given, with no null or path checks. The get-only properties
      // keep the instance unchanged after construction.
      this.IconPath = iconPath;
      this.AssemblyName = assemblyName;
      this.IsEmbeddedResorce = isEmdedded;
    }

    /// <summary>
    /// Gets icon path.
    /// </summary>
    public string IconPath { get; }

    /// <summary>
    /// Gets assembly name.
    /// </summary>
    public string AssemblyName { get; }

    /// <summary>
    /// Gets a value indicating whether it is an embedded resource.
    /// </summary>
    public bool IsEmbeddedResorce { get; }
  }
}
