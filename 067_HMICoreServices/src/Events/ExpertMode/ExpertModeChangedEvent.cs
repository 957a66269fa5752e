/*
 * Prism event carrying an ExpertModeState payload to subscribers.
 */
using HMI.Core.Services.Events.General;
using Prism.Events;


namespace HMI.Core.Services.Events.ExpertMode
{
    public class ExpertModeChangedEvent : PubSubEvent<ExpertModeState>
    {
    }
}
