namespace EventLog.Service.Model
{
  using System.Diagnostics.CodeAnalysis;
  using EventLog.Service.API;
  using TextResources;

  /// <summary>
  /// Represents a class for holding type of events.
  /// </summary>
  public class LogEventType : ILogEventType
  {
    /// <summary>
    /// Initializes a new instance of the LogEventType
    /// </summary>
    /// <param name="id">Event Id.</param>
    /// <param name="name">Event Name.</param>
    /// <param name="resourceImage">Event resource image.</param>
    public LogEventType(int id, ITextResource name, ILogEventResourceImage resourceImage)
    {
      // Values are stored as given. Nothing here checks that the id is unique or that the name or
      // image is non-null, and the get-only properties make the type immutable.
      this.Id = id;
      this.Name = name;
      this.ResourceImage = resourceImage;
    }

    /// <summary>
    /// Gets the Id.
    /// </summary>
    public int Id { get; }

    /// <summary>
    /// Gets name or description of the event.
    /// </summary>
    public ITextResource Name { get; }

    /// <summary>
    /// Gets resource image of the event.
    /// </summary>
    public ILogEventResourceImage ResourceImage { get; }
  }
}
