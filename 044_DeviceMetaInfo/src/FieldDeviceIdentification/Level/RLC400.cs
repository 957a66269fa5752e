/*
 * Identifies the level device whose detected C-number device text is 40028157. It reads base data
 * and the tag from the device, then derives the names locally without any further device reads.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Level
{
    public class RLC400 : FieldDevice
    {
        public override DeviceType DeviceType
        {
            get { return DeviceType.RLC400; }
        }

        public RLC400(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
            converterName = "RLC 400";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            await ExtractTag(communicationController);

            // The naming steps are synchronous and run as a separate task so that Identify can
            // await them.
            await Task.Factory.StartNew(() =>
            {
                ExtractSensorName();
                // productName starts out as the sensor name, and ExtractProductName runs
                // afterwards with that value already set.
                productName = sensorName;
                ExtractProductName();
            });
        }

        /// <summary>
        /// Determines whether a field device id is compatible with the current field device.
        /// </summary>
        /// <param name="fieldDeviceId">The field device id.</param>
        /// <returns>
        ///   <c>true</c> if the specified field device id is compatible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
            {
                return false;
            }

            // Exact, case-sensitive string comparison; a null Device never matches.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "40028157") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.RLC400;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                IDeviceCommunicationController communicationController)
        {
            // No additional information is read for this device; callers receive a completed task
            // holding null.
            return null;
        }
    }
}
