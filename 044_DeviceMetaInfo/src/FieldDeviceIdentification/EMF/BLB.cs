/*
 * Describes the BLB converter, matched when the detected C number's Device equals one fixed code.
 * It keeps the inherited Identify and reports no additional device information.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class BLB : FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.BLB; } }

        public BLB(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "BLB";
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
                return false;

            // string.Compare returns 0 only on equality; a null Device sorts before any string, so
            // it also gives false.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "40031577") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.BLB;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            // Returning null gives callers no extra HART information for this type.
            return null;
        }
    }
}
