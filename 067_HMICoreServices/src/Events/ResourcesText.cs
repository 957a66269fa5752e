// Stand-in written from its caller: the exception text of the event manager.
namespace HMI.Core.Services.Events
{
    internal static class ResourcesText
    {
        public const string TEXT_EVENT_MANAGER_INVALID_ACTION_CONTRUCTOR = "The event type has no payload type to build the subscriber action from.";
    }
}
