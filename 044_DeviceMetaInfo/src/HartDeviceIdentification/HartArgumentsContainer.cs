/*
 * Holds the HART identification codes and the SIL availability flag passed to the HART device
 * factory.
 */
namespace DeviceMetaInfo.HartDeviceIdentification
{
    public class HartArgumentsContainer
    {
        public uint DeviceTypeCode { get; set; }
        public uint DeviceTypeSubCode { get; set; }
        public uint DeviceRevision { get; set; }
        public uint ManufacturerId { get; set; }
        public bool SilAvailable { get ; set ; }
    }
}
