/*
 * HART device class whose IsCompatible requires three things in order. The reported name must
 * equal Identifier ignoring case, and the subtype code must be a key of subIdentifier, which holds
 * keys 0 to 6. The manufacturer id that ManufacturerProvider resolves from the manufacturer code,
 * device type code and revision must equal 69. The constructor copies the device codes and the
 * reported manufacturer name, uses the table entry as DeviceName, sets RLC400 and builds the image
 * file name.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
   /// <summary>
   /// Matches HART devices reporting the name OPTIWAVE X400 X500 whose manufacturer id resolves to
   /// JALDETO_MANUFACTUER_CODE; the same name is also claimed by RxSeries and OEM, which differ
   /// only in the manufacturer id they accept.
   /// </summary>
   public class OPTIWAVEx400x500 : HartDevice
  {
    private static string Identifier { get; } = "OPTIWAVE X400 X500";
    private static readonly int JALDETO_MANUFACTUER_CODE = 69;
    private static ManufacturerProvider manufacturerProvider { get; set; } = new ManufacturerProvider();

    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    { 
      {0, "OPTIWAVE 7400" },
      {1, "OPTIWAVE 7500" },
      {2, "OPTIWAVE 6400" },
      {3, "OPTIWAVE 6500" },
      {4, "OPTIWAVE 3500" },
      {5, "OPTIWAVE 5400" },      
      {6, "OPTIWAVE 1400" }
    };

      public OPTIWAVEx400x500(FcgDeviceInfo deviceInfo, bool silAvailable)
      {
        ManufacturerCode = deviceInfo.ManufacturerCode;
        DeviceManufacturer = deviceInfo.Manufacturer;
        DeviceTypeCode = deviceInfo.DeviceTypeCode;
        DeviceRevision = deviceInfo.DeviceRevision;
        // A subtype code missing from the table throws KeyNotFoundException, so this depends on
        // IsCompatible having passed.
        DeviceName = subIdentifier[deviceInfo.DeviceSubTypeCode];
        DeviceType = DeviceMetaInfo.DeviceType.RLC400;

        SetProductFileName(silAvailable);
      }

      private void SetProductFileName(bool silAvailable)
      {
        var sil_part = silAvailable ? "_SIL" : string.Empty;
        // Each table name contains a space, which becomes an underscore in the file name; with SIL
        // available, _SIL is inserted before .png.
        ProductImageFileName = DeviceName.Replace(" ", "_") + sil_part + ".png";
      }

      public static bool IsCompatible(FcgDeviceInfo deviceInfo)
      {
        if (deviceInfo == null) return false;
        if (string.Compare(Identifier, deviceInfo.Name, true) == 0 &&
            subIdentifier.ContainsKey(deviceInfo.DeviceSubTypeCode))         
        {
            // The provider is queried only for devices that already match by name and subtype.
            var mfrId = manufacturerProvider.GetManufacturerId(deviceInfo.ManufacturerCode, deviceInfo.DeviceTypeCode, deviceInfo.DeviceRevision);

            if (JALDETO_MANUFACTUER_CODE == mfrId)
            {
                return true;
            }
        }

        return false;

    }
  }
}
