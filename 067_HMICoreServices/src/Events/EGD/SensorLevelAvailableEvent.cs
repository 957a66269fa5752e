/*
 * Prism event that carries a GasSensorLevel payload to its subscribers.
 */
using Prism.Events;


namespace HMI.Core.Services.Events.EGD
{
    public class SensorLevelAvailableEvent : PubSubEvent<GasSensorLevel>
    {
    }
}
