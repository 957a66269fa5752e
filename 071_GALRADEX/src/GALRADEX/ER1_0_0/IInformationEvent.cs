// Stand-in written from its callers (EventList, EventLogConfig, EventLogService): marks the
// information events of the event log; it adds nothing to the shared event-log item fields.
namespace GALRADEX.ER1_0_0
{
    interface IInformationEvent : IEventLogItem
    {
    }
}
