/*
 * HART device class, matched when the reported name equals Identifier ignoring case and the
 * subtype code is a key of subIdentifier. The constructor copies the device codes and
 * manufacturer, takes the display name from that table, sets RLC400 and builds the image file name
 * from the name and the SIL flag.
 */
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
   public class Senator24_80 : HartDevice
  {
    private static string Identifier { get; } = "Senator 24/80";

    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
      {0, "Senator 24C" },
      {1, "Senator 80L" },
      {2, "Senator 24S" },
      {3, "Senator 80P" },
      {4, "Senator 80H" },
      {5, "Senator 24L" }
    };

      public Senator24_80(FcgDeviceInfo deviceInfo, bool silAvailable)
      {
          ManufacturerCode = deviceInfo.ManufacturerCode;
        DeviceManufacturer = deviceInfo.Manufacturer;
        DeviceTypeCode = deviceInfo.DeviceTypeCode;
        DeviceRevision = deviceInfo.DeviceRevision;
        // A subtype code missing from the table throws KeyNotFoundException, so this relies on
        // IsCompatible having passed.
        DeviceName = subIdentifier[deviceInfo.DeviceSubTypeCode];
        DeviceType = DeviceMetaInfo.DeviceType.RLC400;

        SetProductFileName(silAvailable);
      }

      private void SetProductFileName(bool silAvailable)
      {
        var sil_part = silAvailable ? "_SIL" : string.Empty;
        // These names contain a space, so key 0 with SIL becomes the two words joined by an
        // underscore, followed by _SIL.png.
        ProductImageFileName = DeviceName.Replace(" ", "_") + sil_part + ".png";
      }

      public static bool IsCompatible(FcgDeviceInfo deviceInfo)
      {
        if (deviceInfo == null) return false;
        if (string.Compare(Identifier, deviceInfo.Name, true) == 0 &&
            subIdentifier.ContainsKey(deviceInfo.DeviceSubTypeCode))
        {
            return true;
        }

        return false;

    }
  }
}
