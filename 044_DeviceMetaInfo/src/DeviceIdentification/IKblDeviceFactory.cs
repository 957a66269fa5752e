/*
 * Builds a KblDeviceMetaInfo from a container of Kbl identification arguments.
 */
using DeviceMetaInfo.Devices;

namespace DeviceMetaInfo.DeviceIdentification
{
    interface IKblDeviceFactory
    {
        KblDeviceMetaInfo Create(KblDeviceIdentification.KblArgumentsContainer kblArguments);
    }
}
