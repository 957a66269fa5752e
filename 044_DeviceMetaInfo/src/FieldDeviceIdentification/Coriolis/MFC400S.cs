/*
 * Identifies the CG43 Coriolis converter with the same sequence MFC400 uses: base data,
 * manufacturer id and tag reads, then a manufacturer-specific converter name, then one sensor id
 * read. The sensor id goes to ExtractSensorNameFromSensorID only when it converts to a uint.
 * ExtractProductName follows, and a flagged communication error throws
 * DeviceCommunicationException.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Coriolis
{
    public class MFC400S : Coriolis
    {
        /// <summary>
        /// One of the name lookups has an entry keyed on this exact text, so changing its spelling
        /// breaks that mapping.
        /// </summary>
        private const string JALDETO_CONVERTER_NAME = "MFC 400S";

        public override DeviceType DeviceType
        {
            get { return DeviceType.MFC400s; }
        }

        public MFC400S(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
        } 

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            // Awaited before the lookup below is chosen by fieldDeviceId.ManufacturerId.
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

            // The request has one entry, so the sensor id is read from position 0, with null
            // returned for a missing value.
            InterpretedPayload payload = new InterpretedPayload(objectSymbols, receivedData);
            object objSensorId = payload.GetElement(0, null);
            // Only a uint32 payload yields a uint; otherwise the sensor id step is skipped.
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

            // Culture-aware but case-sensitive comparison: it returns 0 only for CG43, and a null
            // Device never matches.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG43") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.MFC400s;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                        IDeviceCommunicationController communicationController)
        {
            return await FieldDevice.GetHartDeviceInformation(communicationController);
        }
    }
}
