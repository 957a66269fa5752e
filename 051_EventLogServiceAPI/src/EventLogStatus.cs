/*
 * Status values a log read can report alongside its result.
 */
namespace EventLog.Service.API
{
    public enum EventLogStatus
    {
        None = 0,
        CommunicationError = 1,
        NoLogs = 2,
    }
}
