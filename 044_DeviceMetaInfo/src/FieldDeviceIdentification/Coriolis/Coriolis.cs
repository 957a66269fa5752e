/*
 * Supplies the shared identification sequence for Coriolis-type field devices. Identify reads base
 * data and resolves the manufacturer ID from HART device information. It then reads a tag whose
 * object symbol depends on the detected communication protocol. Next it picks a name lookup by
 * manufacturer and reads a sensor ID to set the sensor name, and it extracts the product name
 * last. Each read asks the communication controller for one object, and any communication error
 * raises DeviceCommunicationException, which stops identification partway. Results land in the
 * shared fieldDeviceId and in inherited fields.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceMetaInfo.DeviceIdentification.NamingLookups;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.Coriolis
{
    public abstract class Coriolis : FieldDevice
    {
        /// <summary>
        /// Supplies the per-manufacturer name lookup that Identify assigns to nameLookup; it is
        /// protected, so subclasses can reach it as well.
        /// </summary>
        protected readonly IDeviceNameLookupFactory deviceNameLookupFactory;
        /// <summary>
        /// Used by GetTagObjectSymbol to ask the controller which protocol the device speaks.
        /// </summary>
        private readonly DeviceCommunicationProtocolProvider deviceCommunicationProtocolProvider;

        public Coriolis(FieldDeviceId fieldDeviceId) : base(fieldDeviceId)
        {
            deviceNameLookupFactory = new DeviceNameLookupFactory();
            deviceCommunicationProtocolProvider = new DeviceCommunicationProtocolProvider();
        }

        /// <summary>
        /// Depends on nameLookup already being assigned, which Identify does before calling this;
        /// the lookup result overwrites sensorName.
        /// </summary>
        protected void ExtractSensorNameFromSensorID(uint sensorId)
        {
            sensorName = nameLookup.GetSensorNameBySensorId(sensorId);
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            await ExtractManufacturerId(communicationController);
            await ExtractTag(communicationController);

            // This must come after ExtractManufacturerId, because the lookup is keyed by the
            // ManufacturerId that call stores.
            nameLookup = deviceNameLookupFactory.GetByManufacturerId(fieldDeviceId.ManufacturerId);

            var objectSymbols = new List<GdcObjectInfo> { ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorId) };
            ICommunicationResult communicationResult = await communicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();

            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            object value = interpretedPayload.GetElement(0, null);
            // If the read value is missing or not a uint, sensorName keeps its previous value and
            // identification still goes on to the product name.
            if (value != null && value is uint)
            {
                var sensorId = (uint) value;
                ExtractSensorNameFromSensorID(sensorId);
            }

            ExtractProductName();
        }

        /// <summary>
        /// Reads a single tag object whose symbol depends on the protocol. A non-string result
        /// leaves Tag unchanged, while a communication error throws.
        /// </summary>
        protected override async Task ExtractTag(IDeviceCommunicationController deviceCommunicationController)
        {
            var objectSymbol = await GetTagObjectSymbol(deviceCommunicationController);
            var objectSymbols = new List<GdcObjectInfo> { ObjectCatalogMapping.GetByObjectSymbol(objectSymbol) };
            ICommunicationResult communicationResult = await deviceCommunicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();

            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            object value = interpretedPayload.GetElement(0, null);
            if (value != null && value is string)
                fieldDeviceId.Tag = value as string;
        }

        /// <summary>
        /// Stores the raw HART manufacturer ID as received, then asks manufacturerProvider for the
        /// effective ID from that ID plus device type and revision. As a result, ManufacturerId can
        /// differ from ReceivedManufacturerId.
        /// </summary>
        protected async Task ExtractManufacturerId(IDeviceCommunicationController deviceCommunicationController)
        {
            var additionalFieldDeviceInfo = await GetHartDeviceInformation(deviceCommunicationController);
            fieldDeviceId.ReceivedManufacturerId = additionalFieldDeviceInfo.HartManufacturerId;
            fieldDeviceId.ManufacturerId = (short)manufacturerProvider.GetManufacturerId(fieldDeviceId.ReceivedManufacturerId, additionalFieldDeviceInfo.DeviceType, additionalFieldDeviceInfo.DeviceRevision);
        }

        private async Task<ObjectSymbol> GetTagObjectSymbol(IDeviceCommunicationController deviceCommunicationController)
        {
            var deviceCommunicationProtocol = await deviceCommunicationProtocolProvider.GetDeviceCommunicationProtocol(deviceCommunicationController);

            // Both HART I/O variants map to Tag, both PROFIBUS variants to TagProfibus, RS485
            // Modbus to TagModbus and Ethernet to TagEthernet. Any other protocol falls back to
            // the plain Tag symbol.
            switch (deviceCommunicationProtocol)
            {
                case DeviceCommunicationProtocol.HART_BASIC_IO:
                case DeviceCommunicationProtocol.HART_SIL_IO:
                    return ObjectSymbol.Tag;
                case DeviceCommunicationProtocol.PROFIBUS_DP:
                case DeviceCommunicationProtocol.PROFIBUS_PA:
                    return ObjectSymbol.TagProfibus;
                case DeviceCommunicationProtocol.MODBUS_RS485:
                    return ObjectSymbol.TagModbus;
                case DeviceCommunicationProtocol.ETHERNET:
                    return ObjectSymbol.TagEthernet;
                default:
                    return ObjectSymbol.Tag;
            }
        }
    }
}
