/*
 * Describes the IFC 400 converter, matched when the detected C number's Device equals one fixed
 * code. It keeps the inherited Identify unchanged.
 */
using System;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class IFC400: FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.IFC400; } }

        public IFC400(FieldDeviceId fieldDeviceId):base(fieldDeviceId)
        {
            converterName = "IFC 400";
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect ==  null)
                return false;

            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG40") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IFC400;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            // Unlike IFC100 and IFC300, this uses the regular HART device information read rather
            // than the old-device variant.
            return await GetHartDeviceInformation(communicationController);
        }
    }
}
