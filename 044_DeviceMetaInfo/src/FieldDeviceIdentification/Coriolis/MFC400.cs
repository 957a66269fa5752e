/*
 * Identifies a Coriolis converter whose detected C-number device is CG33. Identify reads the base
 * data, the manufacturer id and the tag, then picks a name lookup from the manufacturer id to
 * translate the converter name. It then reads a single sensor id value and, if that value arrived
 * as a uint, passes it to ExtractSensorNameFromSensorID before calling ExtractProductName. A
 * flagged communication error throws DeviceCommunicationException.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.Coriolis
{
    public class MFC400 : Coriolis
    {
        /// <summary>
        /// Passed through the manufacturer's name lookup, so the converter name shown can differ
        /// per manufacturer id.
        /// </summary>
        private const string JALDETO_CONVERTER_NAME = "MFC 400";

        public override DeviceType DeviceType
        {
            get { return DeviceType.MFC400; }
        }

        public MFC400(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
        } 

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            // Runs before the lookup below, which reads fieldDeviceId.ManufacturerId.
            await ExtractManufacturerId(communicationController);
            await ExtractTag(communicationController);

            nameLookup = deviceNameLookupFactory.GetByManufacturerId(fieldDeviceId.ManufacturerId);
            converterName = nameLookup.ConvertJaldetoConverterName(JALDETO_CONVERTER_NAME); 

            var objectSymbols = new List<GdcObjectInfo> { ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorId) };
            ICommunicationResult receivedData = await communicationController.Read(objectSymbols);

            if (receivedData.CommunicationErrorOccured)
            {
                throw new DeviceCommunicationException();
            }

            InterpretedPayload payload = new InterpretedPayload(objectSymbols, receivedData);
            object objSensorId = payload.GetElement(0, null);
            // Only a uint32 catalog payload converts to uint. A null response or any other data
            // type skips the sensor id step.
            if (objSensorId != null && objSensorId is uint)
            {
                var sensorId = (uint)objSensorId;
                ExtractSensorNameFromSensorID(sensorId);
            }

            ExtractProductName();
        } 

        /// <summary>
        /// Determines whether a field device id is compatible with the current field device.
        /// </summary>
        /// <param name="fieldDeviceId">The field device id.</param>
        /// <returns>
        ///   <c>true</c> if the specified field device id is compatible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberDetect == null)
            {
                return false;
            }

            // Exact, case-sensitive match on CG33; a null Device does not match.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG33") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.MFC400;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                        IDeviceCommunicationController communicationController)
        {
            // Uses the standard variant, not the one for older devices that MFC300 calls.
            return await FieldDevice.GetHartDeviceInformation(communicationController);
        }
    }
}
