/*
 * HART device class, matched when the reported name equals Identifier ignoring case and the
 * subtype code is a key of subIdentifier. The constructor copies the device codes and
 * manufacturer, and takes the display name from that table. It sets the device type to RLC400 and
 * builds the image file name from the display name and the SIL flag.
 */
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
   public class DRx400x500 : HartDevice
  {
    private static string Identifier { get; } = "DR X400/X500";

    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
      {0, "DR7400" },
      {1, "DR7500" },
      {2, "DR6400" },
      {3, "DR6500" },
      {4, "DR3500" },
      {5, "DR5400" }
    };

      public DRx400x500(FcgDeviceInfo deviceInfo, bool silAvailable)
      {
        ManufacturerCode = deviceInfo.ManufacturerCode;
        DeviceManufacturer = deviceInfo.Manufacturer;
        DeviceTypeCode = deviceInfo.DeviceTypeCode;
        DeviceRevision = deviceInfo.DeviceRevision;
        // Only valid after IsCompatible has passed: a subtype code missing from the table makes
        // the indexer throw KeyNotFoundException.
        DeviceName = subIdentifier[deviceInfo.DeviceSubTypeCode];
        DeviceType = DeviceMetaInfo.DeviceType.RLC400;

        SetProductFileName(silAvailable);
      }

      private void SetProductFileName(bool silAvailable)
      {
        var sil_part = silAvailable ? "_SIL" : string.Empty;
        // Spaces become underscores, and _SIL is inserted before .png when SIL is available; key 3
        // with SIL gives the key-3 name followed by _SIL.png.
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
