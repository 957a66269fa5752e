/*
 * Prism event whose payload is the IService whose availability changed.
 */
using Prism.Events;


namespace HMI.Core.Services.Events.General
{
    public class ServiceAvailablityChangedEvent : PubSubEvent<IService>
    {
    }
}
