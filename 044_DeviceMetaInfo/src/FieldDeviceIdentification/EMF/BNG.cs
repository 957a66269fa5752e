/*
 * Describes the BNG converter, recognized by a single fixed Device code in the detected C number.
 * Identification is the inherited sequence unchanged.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class BNG: FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.BNG; } }

        public BNG(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "BNG";
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            // A device whose detect C number was not read can never match.
            if (fieldDeviceId.cNumberDetect == null)
                return false;

            // A null Device compares as less than the code, so it is rejected rather than
            // throwing.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG01") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.BNG;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            // Always null, so no additional device information is offered for this type.
            return null;
        }
    }
}
