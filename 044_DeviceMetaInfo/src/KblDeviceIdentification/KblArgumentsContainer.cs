/*
 * Carries the KBL identification strings and the manufacturer id passed to the KBL device factory.
 */
namespace DeviceMetaInfo.KblDeviceIdentification
{
    public class KblArgumentsContainer
    {
        public string IdentifierConverterType { get; set; }
        public string IdentifierSensorType { get; set; }
        public string SystemSerialNumber { get; set; }
        public uint ManufacturerId { get; set; }
    }
}
