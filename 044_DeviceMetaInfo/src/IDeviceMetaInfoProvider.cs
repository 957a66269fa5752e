/*
 * Returns device metadata from four identification sources: raw scan response bytes, HART type,
 * subtype, revision and manufacturer codes, converter and sensor type strings with a serial and
 * manufacturer id, or a live communication controller. Only the controller-based calls, including
 * the one for additional HART information, are asynchronous. Device images can also be fetched
 * directly by image path.
 */
using System.Threading.Tasks;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo
{
    public interface IDeviceMetaInfoProvider
    {
        /// <summary>
        /// shortenedLocalName defaults to null, so callers may pass only the scan response bytes.
        /// </summary>
        IDeviceMetaInfo GetDeviceMetaInformation(byte[] scanResponseData, byte[] shortenedLocalName = null);

        IDeviceMetaInfo GetDeviceMetaInformation(
            uint hartDeviceTypeCode,
            uint deviceTypeSubcode,
            uint deviceRevision,
            uint hartManufacturerId,
            bool silAvailable);

        IDeviceMetaInfo GetDeviceMetaInformation(
            string identifierConverterType, 
            string identifierSensorType, 
            string systemSerialNumber, 
            uint manufacturerId);

        Task<IFieldDeviceMetaInfo> GetDeviceMetaInformation(IDeviceCommunicationController communicationController);
        Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceMetaInformation(
            IDeviceCommunicationController communicationController,
            DeviceType deviceType);

        DeviceImages GetDeviceImagesByImagePath(string imagePath);
    }
}
