/*
 * Field device class for devices whose cNumberDetect.Device compares equal to CG36; the factory
 * picks it through its static IsCompatible. Identify awaits the old-device manufacturer id update
 * and then the base identification. Extra device information comes from the inherited old-device
 * HART lookup.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.Interfaces;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Ultrasonic
{
  public class GFC300 : FieldDevice
  {
    public GFC300(FieldDeviceId fieldDeviceId)
      : base(fieldDeviceId)
    {
      converterName = "GFC 300";
    }

    public override DeviceType DeviceType { get { return DeviceMetaInfo.DeviceType.GFC300; } }

    public override async Task Identify(IDeviceCommunicationController communicationController)
    {
      await UpdateManufacturerIdForOldDevices(communicationController);
      await base.Identify(communicationController);
    }

    public static bool IsCompatible(FieldDeviceId fieldDeviceId)
    {
      // Devices without cNumberDetect data are never matched, and this check also keeps the
      // comparison below from dereferencing null.
      if (fieldDeviceId.cNumberDetect == null)
        return false;

      return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG36") == 0;
    }

    public static bool IsDeviceType(DeviceType deviceType)
    {
      return deviceType == DeviceType.GFC300;
    }

    public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
    {
      return await GetHartDeviceInformationForOldDevices(communicationController); 
    }
  }
}
