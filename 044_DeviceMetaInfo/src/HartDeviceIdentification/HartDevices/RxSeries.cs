/*
 * HART device class for the Identifier shared with OPTIWAVEx400x500 and OEM. It accepts a device
 * only when the name matches ignoring case, the subtype is in the table and ManufacturerProvider
 * resolves the manufacturer code, device type code and revision to ZENREBEX_MANUFACTUER_CODE. The
 * constructor sets a fixed manufacturer name, the table display name, RLC400 and an image file
 * name built from the SIL flag.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
   /// <summary>
   /// Shares the OPTIWAVE X400 X500 name and only accepts devices whose manufacturer id resolves to
   /// ZENREBEX_MANUFACTUER_CODE, so it does not overlap OPTIWAVEx400x500 or OEM.
   /// </summary>
   public class RxSeries : HartDevice
  {
    private static string Identifier { get; } = "OPTIWAVE X400 X500";
    private static readonly int ZENREBEX_MANUFACTUER_CODE = -2;
    private static readonly string ZENREBEX_MANUFACTUER_NAME = "Zenrebex";
    private static ManufacturerProvider manufacturerProvider { get; set; } = new ManufacturerProvider();

    /// <summary>
    /// There is no key 6 here, so a subtype-6 device that resolves to this manufacturer id is
    /// rejected by all three classes sharing the name.
    /// </summary>
    private static readonly Dictionary<uint, string> subIdentifier = new Dictionary<uint, string>()
    {
        {0, "RE" },
        {1, "RF" },
        {2, "RC" },
        {3, "RD" },
        {4, "RA" },
        {5, "RB" }
    };

      public RxSeries(FcgDeviceInfo deviceInfo, bool silAvailable)
      {
          // A null deviceInfo returns early and leaves every property at its default, including a
          // null DeviceName and ProductImageFileName.
          if (deviceInfo == null)
          {
              return;
          }

          ManufacturerCode = deviceInfo.ManufacturerCode;
        // The manufacturer name is fixed to ZENREBEX_MANUFACTUER_NAME instead of being copied from
        // deviceInfo.
        DeviceManufacturer = ZENREBEX_MANUFACTUER_NAME;
        DeviceTypeCode = deviceInfo.DeviceTypeCode;
        DeviceRevision = deviceInfo.DeviceRevision;
        // A subtype code missing from the table throws KeyNotFoundException here.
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
            var mfrId = manufacturerProvider.GetManufacturerId(deviceInfo.ManufacturerCode, deviceInfo.DeviceTypeCode, deviceInfo.DeviceRevision);

            if (ZENREBEX_MANUFACTUER_CODE == mfrId)
            {
                return true;
            }
        }

        return false;

    }
  }
}
