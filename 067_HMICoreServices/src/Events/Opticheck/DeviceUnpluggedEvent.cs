using Prism.Events;

namespace HMI.Core.Services.Events.Opticheck
{
    /// <summary>
    /// For handling device unpluging event
    /// </summary>
    public class DeviceUnpluggedEvent : PubSubEvent<bool>
    {
    }
}
