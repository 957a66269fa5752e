/*
 * Holds the name, manufacturer and identification codes of one device entry. Every value comes
 * from the constructor and stays fixed except DeviceSubTypeCode, which is 0 until something sets
 * it.
 */
namespace DeviceMetaInfo.NamingLookups
{
    public class FcgDeviceInfo
    {
        public FcgDeviceInfo(string name, string manufacturer, int manufacturerCode, uint deviceTypeCode, uint deviceRevision)
        {
            Name = name;
            Manufacturer = manufacturer;
            ManufacturerCode = manufacturerCode;
            DeviceTypeCode = deviceTypeCode;
            DeviceRevision = deviceRevision;
        }

        public string Name { get; }
        public int ManufacturerCode { get; }
        public uint DeviceTypeCode { get; }
        public uint DeviceSubTypeCode { get; set; }
        public uint DeviceRevision { get; }
        public string Manufacturer { get; }
    }
}
