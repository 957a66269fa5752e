/*
 * Abstract base for KBL device classes. It holds the descriptive properties that derived
 * constructors set and converts them into a KblDeviceMetaInfo. The static IsCompatible here
 * rejects every input. Static methods are not overridden, so a derived class that needs a
 * different answer must declare its own static IsCompatible, which hides this one.
 */
using DeviceMetaInfo.KblDeviceIdentification.Interfaces;
using DeviceMetaInfo.KblDeviceIdentification;

using DeviceMetaInfo.Devices;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{ 
    public abstract class KblDevice : IKblDevice
    {
        public uint ManufacturerCode { get; protected set; }
        public string DeviceName { get; protected set; }
        public string DeviceManufacturer { get; protected set; }
        public DeviceType DeviceType { get; protected set; }
        public string ProductImageFileName { get; protected set; }
        public string SystemSerialNumber { get; protected set; }
        public string IdentifierConverterType { get; protected set; }
        public string IdentifierSensorType { get; protected set; }
        public string SensorName { get; protected set; }
        public string ConverterName { get; protected set; }
        public static bool IsCompatible(KblArgumentsContainer kblArgumentsContainer)
        {
            return false;
        }

        public KblDeviceMetaInfo ToKblDeviceMetaInfo()
        {
            // Arguments are passed by position, so their order must follow the parameter order of
            // the KblDeviceMetaInfo constructor.
            return new KblDeviceMetaInfo(ManufacturerCode, DeviceName, ProductImageFileName, DeviceManufacturer, DeviceType, SystemSerialNumber, IdentifierConverterType, IdentifierSensorType, SensorName, ConverterName, "");
        }
    }
}
