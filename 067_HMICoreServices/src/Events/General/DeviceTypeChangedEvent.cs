/*
 * Prism event whose payload is an IDeviceTypeInfo describing a device type.
 */
using HMI.Core.Services.DeviceIdentification.Contract;
using Prism.Events;


namespace HMI.Core.Services.Events.General
{
    public class DeviceTypeChangedEvent : PubSubEvent<IDeviceTypeInfo>
    {
    }
}
