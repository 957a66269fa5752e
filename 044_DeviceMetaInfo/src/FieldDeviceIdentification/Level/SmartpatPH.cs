/*
 * Identifies the device whose production C-number device text is SP10. Identify reads only the tag
 * from the device, without the base data read that the MFC and RLC400 classes make. It then fills
 * the sensor name, product name and image with fixed values.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Level
{
    public class SmartpatPH : FieldDevice
    {
        public override DeviceType DeviceType
        {
            get { return DeviceType.SmartpatPH; }
        }

        public SmartpatPH(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
            converterName = "SMARTPAT pH"; 
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await ExtractTag(communicationController);

            await Task.Factory.StartNew(() =>
            {
                // Both names copy converterName, which the constructor set, so renaming the
                // converter renames all three.
                sensorName = converterName;
                productName = converterName;
                productImageFileName = "SMARTPATpH.png";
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
            // Unlike the classes matched on cNumberDetect, this one checks cNumberProduction, and
            // a missing one means no match.
            if (fieldDeviceId.cNumberProduction == null)
            {
                return false;
            }

            // A null Device compares unequal, so it does not match.
            return string.Compare(fieldDeviceId.cNumberProduction.Device, "SP10") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.SmartpatPH;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                IDeviceCommunicationController communicationController)
        {
            // Returns a completed task holding null; no extra information is read.
            return null;
        }
    }
}
