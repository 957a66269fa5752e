/*
 * Pairs a start and an end log entry with a duration text.
 */
namespace EventLog.Service.API
{
    public interface ILogGroup
    {
        ILogEntry StartLogEntry { get; }

        ILogEntry EndLogEntry { get; }

        string Duration { get; }
    }
}
