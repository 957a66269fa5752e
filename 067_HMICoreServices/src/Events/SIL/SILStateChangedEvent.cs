/*
 * Prism event whose subscribers receive a DeviceSILState payload on each publish.
 */
using Prism.Events;
using HMI.Core.Services.SIL.ServiceModel;

namespace HMI.Core.Services.Events.SIL
{
    public class SILStateChangedEvent : PubSubEvent<DeviceSILState> { }
}
