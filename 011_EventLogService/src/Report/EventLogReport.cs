/*
 * Models an event log report as one header row plus a list of data rows, every cell being a
 * string.
 */
using System.Collections.Generic;

namespace EventLog.Service.Report
{
  public class EventLogRow
  {
    public string EventImg { get; set; }
    public string ImageType { get; set; }
    public string EventType { get; set; }
    public string StartTime { get; set; }
    public string EndTime { get; set; }
    public string Duration { get; set; }
    public string Message { get; set; }
  }
  public class EventLogReport
  {
    /// <summary>
    /// Both properties start non-null, so callers can fill header cells and append rows right away.
    /// </summary>
    public EventLogRow TableHeader { get; set; } = new EventLogRow();
    public List<EventLogRow> TableRows { get; set; } = new List<EventLogRow>();
  }
}
