/*
 * Builds a HARTDeviceMetaInfo from a container of HART identification arguments.
 */
using DeviceMetaInfo.Devices;

namespace DeviceMetaInfo.DeviceIdentification
{
    interface IHartDeviceFactory
    {
        HARTDeviceMetaInfo Create(HartDeviceIdentification.HartArgumentsContainer hartArgumentsContainer);
    }
}
