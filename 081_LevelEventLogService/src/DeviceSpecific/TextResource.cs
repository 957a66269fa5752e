// Stand-in written from its caller (OptiwaveEventLogService): the column headers of the Optiwave
// event-log snapshot.
namespace Level.EventLog.Service.DeviceSpecific
{
    internal static class TextResource
    {
        public const string Number = "Number";

        public const string Timestamp = "Timestamp";

        public const string Group = "Group";

        public const string EventId = "Event ID";

        public const string Event = "Event";

        public const string Status = "Status";

        public const string SpecificNumber = "Specific number";
    }
}
