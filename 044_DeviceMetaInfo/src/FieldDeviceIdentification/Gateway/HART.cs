/*
 * Gateway device type for a HART gateway. It is recognised by the device code of its detected C
 * number and identified without name lookups, using the converter name as both sensor and product
 * name.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Gateway
{
    public class HART : FieldDevice
    {
        public override DeviceType DeviceType => DeviceType.HartGateway;

        public HART(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "HART Gateway";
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
                productImageFileName = "hart_gateway.png";
            });
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
                return false;
            // Device returns "Default" for an invalid number, so only a valid detected number
            // whose device code is "HG10" matches.
            return (string.Compare(fieldDeviceId.cNumberDetect.Device, "HG10") == 0);
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.HartGateway);
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return null;
        }
    }
}
