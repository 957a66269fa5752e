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
   public class TLRx400x500 : HartDevice
  {
    private static string Identifier { get; } = "TLR X400 X500";

    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
      {0, "TLR7400" },
      {1, "TLR7500" },
      {2, "TLR6400" },
      {3, "TLR6500" },
      {4, "TLR3500" },
      {5, "TLR5400" }
    };

      public TLRx400x500(FcgDeviceInfo deviceInfo, bool silAvailable)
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
        // Key 2 with SIL gives the key-2 name followed by _SIL.png; without SIL the file name ends
        // in .png.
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
