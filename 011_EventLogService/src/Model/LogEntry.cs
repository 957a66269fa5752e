namespace EventLog.Service.Model
{
  using EventLog.Service.API;
  using TextResources;

  /// <summary>
  /// Represents a class for holding a log entry.
  /// </summary>
  public class LogEntry : ILogEntry
  {
    /// <summary>
    /// Plain data holder with no validation. Any reference member may be null.
    /// </summary>
    public ILogEventType LogEvent { get; set; }
    public string Timestamp { get; set; }
    public long Ticks { get; set; }
    public ITextResource Event { get; set; }
    public ITextResource Details { get; set; }
    public string Context { get; set; }
    public bool IsDeviceStartUpEvent { get; set; }
  }
}
