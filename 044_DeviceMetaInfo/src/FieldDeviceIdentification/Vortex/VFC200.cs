/*
 * Field device class for devices whose cNumberDetect.Device compares equal to CG20. Identify reads
 * base data, prefixes the sensor V-number, reads the tag, and then fills in sensor and product
 * names on a separate task. Unlike the ultrasonic classes, it does no manufacturer id update.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Vortex
{
  public class VFC200 : FieldDevice
  {
    public VFC200(FieldDeviceId fieldDeviceId)
      : base(fieldDeviceId)
    {
      converterName = "VFC 200";
    }

    public override DeviceType DeviceType { get { return DeviceMetaInfo.DeviceType.VFC200; } }

    public override async Task Identify(IDeviceCommunicationController communicationController)
    {
      await UpdateBaseData(communicationController);
      // Example: a SensorVNumber of 123 becomes VG123. A null value gives just VG, because
      // interpolation turns null into an empty string.
      fieldDeviceId.SensorVNumber = $"VG{fieldDeviceId.SensorVNumber}";
      await ExtractTag(communicationController);
      await Task.Factory.StartNew(() =>
      {
        ExtractSensorName();
        ExtractProductName();
      });
    }

    public static bool IsCompatible(FieldDeviceId fieldDeviceId)
    {
      if (fieldDeviceId.cNumberDetect == null)
        return false;

      return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG20") == 0;
    }

    public static bool IsDeviceType(DeviceType deviceType)
    {
      return deviceType == DeviceType.VFC200;
    }

    public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
    {
      // Returning null means the factory's GetAdditionalDeviceInformation reports no extra
      // information for this device type.
      return null;
    }
  }
}
