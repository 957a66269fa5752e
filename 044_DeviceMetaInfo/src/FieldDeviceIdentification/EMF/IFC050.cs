/*
 * Describes the IFC 050 converter, recognized by the detected C number's Device code. Identify
 * first corrects the manufacturer ID for old devices and then runs the inherited sequence.
 * Additional device information comes from the old-device HART routine reached through IFC100.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public  class IFC050: FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.IFC050; } }

        public IFC050(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "IFC 050";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            // The old-device manufacturer update runs ahead of every inherited identification
            // step.
            await UpdateManufacturerIdForOldDevices(communicationController);
            await base.Identify(communicationController);
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect ==  null)
                return false;

            // The match is an exact, case-sensitive comparison with the code; a null Device yields
            // false.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG11") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IFC050;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return await IFC100.GetHartDeviceInformationForOldDevices(communicationController);
        }
    }
}
