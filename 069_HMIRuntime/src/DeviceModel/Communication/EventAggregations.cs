using Prism.Events;

namespace HMI.Runtime.DeviceModel.Communication
{
    /// <summary>
    /// Pressure event subscribers call <see cref="HMI.Core.DeviceAccess.IDeviceCommunication.StartCommunication"/> 
    /// on their <seealso cref="HMI.Core.DeviceAccess.IDeviceServer"/> implementation instances
    /// </summary>
    public class CommunicationStartedEvent : PubSubEvent<string> { }
    /// <summary>
    /// Pressure event subscribers call <see cref="HMI.Core.DeviceAccess.IDeviceCommunication.EndCommunication"/> 
    /// on their <seealso cref="HMI.Core.DeviceAccess.IDeviceServer"/> implementation instances
    /// </summary>
    public class CommunicationEndedEvent : PubSubEvent<string> { }
}
