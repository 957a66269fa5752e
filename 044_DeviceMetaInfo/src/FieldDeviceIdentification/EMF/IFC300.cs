/*
 * Identifies the IFC 300 converter. After base data, the old-device manufacturer update and the
 * tag, it derives the sensor name from the C number and sets product details inside a started
 * task. Additional information comes from the old-device HART routine.
 */
using System;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class IFC300 : FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.IFC300; } }

        public IFC300(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "IFC 300";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            await UpdateManufacturerIdForOldDevices(communicationController);
            await ExtractTag(communicationController);

            await Task.Factory.StartNew(() =>
            {
               // Index 5 of the C number text decides the sensor. For example, "CG300D1100" has
               // 'D' there, so ExtractSensorName runs, while '6', 'E' or 'N' select a fixed sensor
               // name.
               char c = cNumber.Text[5];
               if (c == '6' || c == 'E' || c == 'N')
               {
                   sensorName = "TIDALFLUX X000 F";
               }
               else
               {
                   ExtractSensorName();
               }

               ExtractProductName();
               // For these three C numbers, the image file name is assigned after
               // ExtractProductName has run, so it is the last value written in this task.
               if (cNumber.Equals("CG300D1100") || cNumber.Equals("CG30051100") || cNumber.Equals("CG300M1100"))
               {
                   productImageFileName = "IFC300_RL.png";
               }
            });
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect ==  null)
                return false;

            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG30") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IFC300;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return await GetHartDeviceInformationForOldDevices(communicationController);
        }
    }
}
