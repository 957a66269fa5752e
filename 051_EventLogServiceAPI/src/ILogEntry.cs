/*
 * A single log record: its event type, display texts, timestamp as text and as ticks, and a
 * settable context string.
 */
using TextResources;

namespace EventLog.Service.API
{
    public interface ILogEntry
    {
        ILogEventType LogEvent { get; }

        string Timestamp { get; }

        long Ticks { get; }
        ITextResource Event { get; }

        ITextResource Details { get; }

        string Context { get; set; }
        bool IsDeviceStartUpEvent { get; }
    }
}
