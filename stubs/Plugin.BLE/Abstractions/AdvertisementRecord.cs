// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
namespace Plugin.BLE.Abstractions
{
    public enum AdvertisementRecordType
    {
        ManufacturerSpecificData = 0xFF
    }

    public class AdvertisementRecord
    {
        public AdvertisementRecordType Type { get; }

        public byte[] Data { get; }

        public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
        {
            Type = type;
            Data = data;
        }
    }
}
