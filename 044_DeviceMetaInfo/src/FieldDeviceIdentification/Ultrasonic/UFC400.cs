/*
 * Field device class for devices whose cNumberDetect.Device compares equal to CG35. Identify
 * awaits the old-device manufacturer id update and then the base identification. Extra device
 * information comes from the inherited old-device HART lookup.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace DeviceMetaInfo.FieldDeviceIdentification.Ultrasonic
{
  public class UFC400 : FieldDevice
  {
    public override DeviceType DeviceType { get { return DeviceMetaInfo.DeviceType.UFC400; } }

    public UFC400(FieldDeviceId fieldDeviceId)
      : base(fieldDeviceId)
    {
      converterName = "UFC 400";
    }

    public override async Task Identify(IDeviceCommunicationController communicationController)
    {      
      // The manufacturer id update finishes before the base identification starts.
      await UpdateManufacturerIdForOldDevices(communicationController);
      await base.Identify(communicationController);
    }

    public static bool IsCompatible(FieldDeviceId fieldDeviceId)
    {
      // Devices without cNumberDetect data are never matched, which also prevents a null
      // dereference below.
      if (fieldDeviceId.cNumberDetect == null)
        return false;

      return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG35") == 0;
    }

    public static bool IsDeviceType(DeviceType deviceType)
    {
      return deviceType == DeviceType.UFC400;
    }

    public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
    {
      return await GetHartDeviceInformationForOldDevices(communicationController); 
    }
  }
}
