// Stand-in written from its callers (LogData, SequentialReader): the kind of an event-log entry, held in
// the top two bits (30 and 31) of the entry code.
namespace Level.EventLog.Service.Operations
{
    public enum EventType
    {
        Single = 0,
        Start = 1,
        End = 2
    }
}
