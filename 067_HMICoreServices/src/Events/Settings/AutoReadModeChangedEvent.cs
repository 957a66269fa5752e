using Prism.Events;

namespace HMI.Core.Services.Events.Settings
{
    /// <summary>
    /// For sending Auto read mode changed event
    /// </summary>
    public class AutoReadModeChangedEvent : PubSubEvent<bool>
    {
    }
}
