/*
 * Gateway device type for a BLE gateway. It is recognised by its detected C number and identified
 * without name lookups, using the converter name as both sensor and product name.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Gateway
{
    public class BLE : FieldDevice
    {
        public override DeviceType DeviceType => DeviceType.BLE;

        public BLE(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "BLE Gateway";
        }

        /// <summary>
        /// Reads base data and tag as the base class does, then sets fixed names and a fixed image
        /// file instead of querying the name lookup.
        /// </summary>
        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            await ExtractTag(communicationController);
            await Task.Factory.StartNew(() =>
            {
                sensorName = converterName;
                productName = converterName;
                productImageFileName = "ble_gateway.png";
            });
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
                return false;            
            // Checks the raw text rather than IsValid or Device, so any detected number whose text
            // starts with "$BLE" matches.
            return (fieldDeviceId.cNumberDetect.Text.StartsWith("$BLE"));
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.BLE);
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return null;
        }
    }
}
