/*
 * HART device class, matched when the reported name equals Identifier ignoring case and the
 * subtype code is a key of subIdentifier. The constructor copies the device codes and
 * manufacturer, takes the display name from that table, sets RLC400 and builds the image file
 * name.
 */
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
     public class RMx40x50 : HartDevice
  {
    private static string Identifier { get; } = "RM x40/50";

    /// <summary>
    /// There is no key 4, so a device reporting subtype 4 is rejected by IsCompatible.
    /// </summary>
    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
      {0, "RM740" },
      {1, "RM750" },
      {2, "RM640" },
      {3, "RM650" },
      {5, "RM540" }
    };

      public RMx40x50(FcgDeviceInfo deviceInfo, bool silAvailable)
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
        // With SIL available, the file name is the display name followed by _SIL.png; otherwise it
        // is the name followed by .png.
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
