/*
 * Prism event with no payload; publishing it only signals subscribers.
 */
using Prism.Events;


namespace HMI.Core.Services.Events.General
{
    public class StopCriticalExecutionEvent : PubSubEvent
    {
    }
}
