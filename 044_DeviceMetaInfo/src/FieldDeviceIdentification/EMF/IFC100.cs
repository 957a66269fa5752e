/*
 * Describes the IFC 100 converter, matched by the detected C number's Device code. Identify runs
 * the old-device manufacturer update before the inherited sequence. Its additional-information
 * method calls the inherited old-device HART routine directly, and IFC050 and IFC070 reach that
 * same routine through this class.
 */
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class IFC100: FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.IFC100; } }

        public IFC100(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "IFC 100";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateManufacturerIdForOldDevices(communicationController);
            // The base sequence runs only after the old-device manufacturer update has completed.
            await base.Identify(communicationController);
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect ==  null)
                return false;

            // A null Device compares as less than the code, so it gives false.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG10") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IFC100;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return await GetHartDeviceInformationForOldDevices(communicationController);
        }
    }
}
