/*
 * HART device class matched by name alone, ignoring case and any subtype code. The constructor
 * copies the device codes but sets a fixed display name, device type VFC200 and a fixed image file
 * name, so the SIL flag has no effect.
 */
using DeviceMetaInfo.NamingLookups;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
  public class VFC200 : HartDevice
  {

    private const string identifier = "VFC 200";

    public VFC200(FcgDeviceInfo deviceInfo, bool silAvailable)
    {
      ManufacturerCode = deviceInfo.ManufacturerCode;
      DeviceManufacturer = deviceInfo.Manufacturer;      
      DeviceTypeCode = deviceInfo.DeviceTypeCode;
      DeviceRevision = deviceInfo.DeviceRevision;
      DeviceName = "OPTISWIRL 4200";
      DeviceType = DeviceMetaInfo.DeviceType.VFC200;
      ProductImageFileName = "OPTISWIRL_4200.png";
    }

    public static bool IsCompatible(FcgDeviceInfo deviceInfo)
    {
      if (deviceInfo == null) return false;
        // A null reported name compares unequal, so it returns false.
        if (string.Compare(identifier, deviceInfo.Name, true) == 0)
        {
            return true;
        }

        return false;

    }

  }
}
