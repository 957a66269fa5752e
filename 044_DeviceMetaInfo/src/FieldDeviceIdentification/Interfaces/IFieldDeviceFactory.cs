/*
 * Builds a field device by reading through a communication controller, and separately reads
 * HART-related extra information for a given device type.
 */
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.Interfaces
{
    public interface IFieldDeviceFactory
    {
        Task<IFieldDevice> Create(IDeviceCommunicationController communicationController);

        Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
            IDeviceCommunicationController communicationController,
            DeviceType deviceType);
    }
}
