/*
 * Field device class for devices whose cNumberDetect.Device compares equal to CG37. Its Identify
 * does not call the base version. It runs its own sequence: base data, the old-device manufacturer
 * id, the tag read from the TagUFC300V2 catalog object, and then the sensor and product names.
 * ExtractTag is overridden to read that single object through its catalog entry.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;

namespace DeviceMetaInfo.FieldDeviceIdentification.Ultrasonic
{
  public class UFC300V2 : FieldDevice
  {
    public override DeviceType DeviceType { get { return DeviceMetaInfo.DeviceType.UFC300V2; } }

    public UFC300V2(FieldDeviceId fieldDeviceId)
      : base(fieldDeviceId)
    {
      converterName = "UFC 300V2";
    }

    public override async Task Identify(IDeviceCommunicationController communicationController)
    {
      await UpdateBaseData(communicationController);

      await UpdateManufacturerIdForOldDevices(communicationController);     

      await ExtractTag(communicationController);      

      // Name extraction starts only after all three awaited steps have completed.
      await Task.Factory.StartNew(() =>
      {
        ExtractSensorName();
        ExtractProductName();
      });
    }

    protected override async Task ExtractTag(IDeviceCommunicationController deviceCommunicationController)
    {
      var objectSymbols = new List<GdcObjectInfo>() { ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.TagUFC300V2) };
      var communicationResult = await deviceCommunicationController.Read(objectSymbols);
      // A failed read throws before the payload is touched and leaves the previous Tag in place.
      if (communicationResult.CommunicationErrorOccured)
        throw new DeviceCommunicationException();

      var interpretedPayLoad = new InterpretedPayload(objectSymbols, communicationResult);
      // Element 0 is the only requested object.
      var value = interpretedPayLoad.GetElement(0, null);

      // Tag changes only when the value is a string, so a null or non-string value keeps the
      // current tag.
      if (value != null && value is string)
        fieldDeviceId.Tag = value as string;
    }

    public static bool IsCompatible(FieldDeviceId fieldDeviceId)
    {
      if (fieldDeviceId.cNumberDetect == null)
        return false;

      return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG37") == 0;
    }
    public static bool IsDeviceType(DeviceType deviceType)
    {
      return deviceType == DeviceType.UFC300V2;
    }

    public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
    {
      return await GetHartDeviceInformationForOldDevices(communicationController); 
    }
  }
}
