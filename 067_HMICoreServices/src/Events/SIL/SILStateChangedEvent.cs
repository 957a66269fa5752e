using HMI.Core.Services.DeviceCom.SIL.Model;
using Prism.Events;

namespace HMI.Core.Services.Events.SIL
{
    /// <summary>
    /// Carries the device SIL state as payload.
    /// </summary>
    public class SILStateChangedEvent : PubSubEvent<DeviceSILState> { }
}
