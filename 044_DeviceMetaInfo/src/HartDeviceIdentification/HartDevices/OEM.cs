/*
 * HART device class that shares its Identifier with OPTIWAVEx400x500 and RxSeries. It accepts a
 * device only when the name matches ignoring case, the subtype is in the table and
 * ManufacturerProvider resolves the manufacturer code, device type code and revision to
 * OEM_MANUFACTUER_CODE. The constructor sets RLC400, a table display name and an image file name
 * built from the SIL flag.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
   public class OEM : HartDevice
  {
    private static string Identifier { get; } = "OPTIWAVE X400 X500";
    private static readonly int OEM_MANUFACTUER_CODE = -3;
    private static readonly string OEM_MANUFACTUER_NAME = "OEM";
    private static ManufacturerProvider manufacturerProvider { get; set; } = new ManufacturerProvider();

    /// <summary>
    /// Keys 0 to 6, the same range as OPTIWAVEx400x500; RxSeries stops at 5.
    /// </summary>
    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
        {0, "OEM7400" },
        {1, "OEM7500" },
        {2, "OEM6400" },
        {3, "OEM6500" },
        {4, "OEM3500" },
        {5, "OEM5400" },
        {6, "OEM1400" }
    };

      public OEM(FcgDeviceInfo deviceInfo, bool silAvailable)
    {
        ManufacturerCode = deviceInfo.ManufacturerCode;
        // The manufacturer name is fixed to OEM_MANUFACTUER_NAME instead of being copied from
        // deviceInfo like the other fields.
        DeviceManufacturer = OEM_MANUFACTUER_NAME;;
        DeviceTypeCode = deviceInfo.DeviceTypeCode;
        DeviceRevision = deviceInfo.DeviceRevision;
        DeviceName = subIdentifier[deviceInfo.DeviceSubTypeCode];
        DeviceType = DeviceMetaInfo.DeviceType.RLC400;

        SetProductFileName(silAvailable);
      }

      private void SetProductFileName(bool silAvailable)
      {
        var sil_part = silAvailable ? "_SIL" : string.Empty;
        ProductImageFileName = DeviceName.Replace(" ", "_") + sil_part + ".png";
      }

      public static bool IsCompatible(FcgDeviceInfo deviceInfo)
      {
        if (deviceInfo == null) return false;
        if (string.Compare(Identifier, deviceInfo.Name, true) == 0 &&
            subIdentifier.ContainsKey(deviceInfo.DeviceSubTypeCode))
        {
            // The provider lookup runs only after the name and subtype already match, so other
            // devices never reach it.
            var mfrId = manufacturerProvider.GetManufacturerId(deviceInfo.ManufacturerCode, deviceInfo.DeviceTypeCode, deviceInfo.DeviceRevision);

            // Any other resolved id, including the ids that OPTIWAVEx400x500 and RxSeries expect,
            // falls through to false.
            if (OEM_MANUFACTUER_CODE == mfrId)
            {
                return true;
            }
        }

        return false;

    }
  }
}
