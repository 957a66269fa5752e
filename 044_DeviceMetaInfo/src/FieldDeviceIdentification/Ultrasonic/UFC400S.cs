/*
 * Ultrasonic converter type recognised by the device code "CG45" in its detected C number. It
 * keeps the base Identify and uses the four-object HART read for its additional information.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Ultrasonic
{
    public class UFC400S : FieldDevice
    {
        public override DeviceType DeviceType => DeviceType.UFC400S;

        public UFC400S(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "UFC 400S";
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
                return false;
            // An invalid detected number yields device "Default" and so never matches.
            return (string.Compare(fieldDeviceId.cNumberDetect.Device, "CG45") == 0);
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.UFC400S);
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            // Uses the newer HART read, so the manufacturer id and device type come back as 16-bit
            // values along with the protocol revision.
            return await GetHartDeviceInformation(communicationController);
        }
    }
}
