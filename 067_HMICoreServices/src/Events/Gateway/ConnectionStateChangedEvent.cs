/*
 * Prism event whose bool payload reports a changed connection state.
 */
using Prism.Events;

namespace HMI.Core.Services.Events.Gateway
{
    public class ConnectionStateChangedEvent : PubSubEvent<bool>
    {
    }
}
