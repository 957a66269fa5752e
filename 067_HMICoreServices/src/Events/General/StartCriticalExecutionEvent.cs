/*
 * Payload-free Prism event; subscribers receive only the notification itself.
 */
using Prism.Events;


namespace HMI.Core.Services.Events.General
{
    public class StartCriticalExecutionEvent : PubSubEvent
    {
    }
}
