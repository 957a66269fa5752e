/*
 * Identifies the IFC 070 converter with its own sequence instead of the inherited one. It updates
 * the manufacturer ID for old devices, reads the tag, copies the electronic serial number into the
 * system serial number, and reads the sensor type. The sensor type chooses between two fixed
 * sensor names, and the product name is extracted after that. A communication error on the
 * sensor-type read throws DeviceCommunicationException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.EMF
{
    public class IFC070: FieldDevice
    {
        public override DeviceType DeviceType { get { return DeviceType.IFC070; } }

        public IFC070(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            converterName = "IFC 070";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateManufacturerIdForOldDevices(communicationController);
            await ExtractTag(communicationController);
            // Goes through the FieldDeviceId setter, which overwrites an existing system serial
            // number or adds one if absent.
            fieldDeviceId.SystemSerialNumber = ElectronicSerialNumber;

            var objectSymbols = new List<GdcObjectInfo> { ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.IfcSensorType) };
            ICommunicationResult communicationResult = await communicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();

            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            // A sensor type of exactly 1 selects the first fixed name; any other value, such as 0
            // or 2, selects the second.
            if ((ushort) interpretedPayload.GetElement(0, (ushort) 0) == 1)
                sensorName = "OPTIFLUX 2000";
            else
                sensorName ="WATERFLUX 3000";

            ExtractProductName();
        }

        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
                return false;

            // Only a Device exactly equal to this code matches; a missing detect C number returns
            // false.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "40004175") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IFC070;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController)
        {
            return await IFC100.GetHartDeviceInformationForOldDevices(communicationController);
        }
    }
}
