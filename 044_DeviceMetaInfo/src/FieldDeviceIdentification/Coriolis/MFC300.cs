/*
 * Identifies a Coriolis converter whose detected C-number device is CG32 and works out its sensor
 * name from up to three device values. Identify reads the base data, the tag and the manufacturer
 * id, then reads a sensor type byte. A known type sets sensorName and chooses which material and
 * size objects to read next, and the three bytes are folded into one number passed to
 * ExtractSensorNameFromSensorID. A communication error on either read throws
 * DeviceCommunicationException. Missing or mistyped values only skip the sensor id step, and
 * ExtractProductName runs whenever nothing throws.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Coriolis
{
    public class MFC300 : Coriolis
    {
        public override DeviceType DeviceType
        {
            get { return DeviceType.MFC300; }
        }

        public MFC300(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
            // Set once here as fixed text, whereas MFC400 and MFC400S pass their converter name
            // through the manufacturer's name lookup.
            converterName = "MFC 300"; 
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            // Order matters for the third call: its override picks nameLookup only after the base
            // step has run, so the lookup reflects the manufacturer id as that step leaves it.
            await UpdateBaseData(communicationController);
            await ExtractTag(communicationController);
            await UpdateManufacturerIdForOldDevices(communicationController);

            // A single-entry request, so the sensor type, if present, sits at position 0.
            List<GdcObjectInfo> objectSymbols = new List<GdcObjectInfo> { ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorType) };
            ICommunicationResult receivedData = await communicationController.Read(objectSymbols);

            if (receivedData.CommunicationErrorOccured)
            {
                throw new DeviceCommunicationException();
            }

            InterpretedPayload payload = new InterpretedPayload(objectSymbols, receivedData);
            object objSensorType = payload.GetElement(0, null);
            // Only a uint8 payload becomes a byte in InterpretedPayload. A null response or any
            // other data type skips straight to ExtractProductName.
            if (objSensorType != null && objSensorType is byte)
            {
                byte sensorType = (byte)objSensorType;
                // Besides returning the symbols to read, this sets sensorName as a side effect, so
                // a known type keeps that name even if the next read yields nothing usable.
                List<GdcObjectInfo> materialSensorSymbol = EvaluateSensorType(sensorType);

                // An empty list means a type code outside 0 to 7. In that case sensorName is left
                // unchanged and no second read is made.
                if (materialSensorSymbol.Any())
                {
                    ICommunicationResult receivedSensorMaterialData = await communicationController.Read(materialSensorSymbol);

                    if (receivedSensorMaterialData.CommunicationErrorOccured)
                    {
                        throw new DeviceCommunicationException();
                    }

                    InterpretedPayload sensorMaterialPayload = new InterpretedPayload(materialSensorSymbol, receivedSensorMaterialData);
                    // Position 0 holds the material and position 1 the size, matching the order in
                    // which EvaluateSensorType adds them.
                    object objSensorMaterial = sensorMaterialPayload.GetElement(0, null);
                    object objSensorSize = sensorMaterialPayload.GetElement(1, null);

                    if (objSensorMaterial != null && objSensorMaterial is byte)
                    {
                        byte sensorMaterialParameter = (byte)objSensorMaterial;

                        if (objSensorSize != null && objSensorSize is byte)
                        {
                            byte sensorSize = (byte)objSensorSize;

                            // Packs the three bytes as decimal digits: type 1, material 2 and size
                            // 5 give 1*100 + 2*10 + 5 = 125.
                            uint sensorId = sensorType * 100u + sensorMaterialParameter * 10u + sensorSize;
                            ExtractSensorNameFromSensorID(sensorId);
                        }
                    }
                }
            }

            // Runs whether or not a sensor id was found.
            ExtractProductName();
        } 

        /// <summary>
        /// Extends the base step by choosing nameLookup from the manufacturer id once the base
        /// method has finished.
        /// </summary>
        protected override async Task UpdateManufacturerIdForOldDevices(IDeviceCommunicationController deviceCommunicationController)
        {   
            await base.UpdateManufacturerIdForOldDevices(deviceCommunicationController);
            nameLookup = deviceNameLookupFactory.GetByManufacturerId(fieldDeviceId.ManufacturerId);
        }

        /// <summary>
        /// Maps the sensor type code to a sensor name and to the catalog entries for that sensor's
        /// material and size, always in that order. Codes 0 to 7 each have their own pair; any
        /// other code returns an empty list and leaves sensorName untouched.
        /// </summary>
        private List<GdcObjectInfo> EvaluateSensorType(int sensorType)
        {
            List<GdcObjectInfo> sensorMaterialSymbol = new List<GdcObjectInfo>();
            switch (sensorType)
            {
                case 0:
                    {
                        sensorName = "OPTIMASS 7000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_7000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_7000));
                        return sensorMaterialSymbol;
                    }
                case 1:
                    {
                        sensorName = "OPTIMASS 3000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_3000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_3000));
                        return sensorMaterialSymbol;
                    }
                case 2:
                    {
                        sensorName = "OPTIGAS 5000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIGAS_5000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIGAS_5000));
                        return sensorMaterialSymbol;
                    }
                case 3:
                    {
                        sensorName = "OPTIMASS 8000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_8000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_8000));
                        return sensorMaterialSymbol;
                    }
                case 4:
                    {
                        sensorName = "OPTIMASS 9000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_9000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_9000));
                        return sensorMaterialSymbol;
                    }
                case 5:
                    {
                        sensorName = "OPTIMASS 1000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_1000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_1000));
                        return sensorMaterialSymbol;
                    }
                case 6:
                    {
                        sensorName = "OPTIMASS 2000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIMASS_2000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIMASS_2000));
                        return sensorMaterialSymbol;
                    }
                case 7:
                    {
                        sensorName = "OPTIBATCH 4000";
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorMaterial_OPTIBATCH_4000));
                        sensorMaterialSymbol.Add(ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.MfcSensorSize_OPTIBATCH_4000));
                        return sensorMaterialSymbol;
                    }
                // Callers test for an empty list to skip the material and size read.
                default:
                    return sensorMaterialSymbol;
            }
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
            // Without a detected C-number there is nothing to compare, so the device is not
            // matched.
            if (fieldDeviceId.cNumberDetect == null)
            {
                return false;
            }

            // The comparison is case-sensitive, so only an exact CG32 returns 0; a null Device
            // compares as less than any string and does not match.
            return string.Compare(fieldDeviceId.cNumberDetect.Device, "CG32") == 0;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.MFC300;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                        IDeviceCommunicationController communicationController)
        {
            // Uses the variant for older devices, unlike MFC400 and MFC400S.
            return await FieldDevice.GetHartDeviceInformationForOldDevices(communicationController);
        }
    }
}
