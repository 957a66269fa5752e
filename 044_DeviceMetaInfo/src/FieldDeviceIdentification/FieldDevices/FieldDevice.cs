/*
 * Base for identified field devices. The constructor picks the preferred C number from the
 * identification record. Identify then reads base objects and the tag through the communication
 * controller and derives sensor, product and image names from them. Each read is interpreted
 * against the object list it asked for and written into the shared FieldDeviceId, which the public
 * properties read from. A communication error in any read throws DeviceCommunicationException and
 * ends the sequence. Subclasses set converterName in their constructors, and the static HART
 * helpers serve their GetAdditionalDeviceInformation methods.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups;
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.FieldDeviceIdentification.Misc;
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.FieldDevices
{
    public abstract class FieldDevice : IFieldDevice
    {
        protected readonly ManufacturerProvider manufacturerProvider;
        /// <summary>
        /// Product-name lookup used by ExtractProductName; the constructor assigns a default
        /// instance when it is null.
        /// </summary>
        protected IDeviceNameLookup nameLookup;

        /// <summary>
        /// Shared identification record: the read steps write into it and most public properties
        /// read from it, so its state after Identify decides what the device reports.
        /// </summary>
        protected FieldDeviceId fieldDeviceId;

        protected string sensorName;
        protected ushort manufacturerId;
        protected string manufacturerName;
        protected string productName;
        protected string productImageFileName;
        protected string converterName;
        /// <summary>
        /// Starts as an empty CNumber, which is not valid, and stays that way when SetCNumber finds
        /// no well-formed candidate.
        /// </summary>
        protected CNumber cNumber = new CNumber();

        public abstract DeviceType DeviceType { get; }

        public FieldDevice(FieldDeviceId fieldDeviceId)
        {
            if (nameLookup == null)
                nameLookup = new JaldetoNameLookup();
            manufacturerProvider = new ManufacturerProvider();

            this.fieldDeviceId = fieldDeviceId;
            SetCNumber(fieldDeviceId);
        }

        /// <summary>
        /// Takes the first well-formed candidate in the order production, detected, raw. Example:
        /// with production null and detected "CG45123456" (ten characters, starting with C, no
        /// '#'), the detected number is chosen and raw is never checked. If none qualifies, cNumber
        /// keeps its current value.
        /// </summary>
        private void SetCNumber(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberProduction != null && fieldDeviceId.cNumberProduction.IsWellFormed)
            {
                cNumber = fieldDeviceId.cNumberProduction;
                return;
            }
            if (fieldDeviceId.cNumberDetect != null && fieldDeviceId.cNumberDetect.IsWellFormed)
            {
                cNumber = fieldDeviceId.cNumberDetect;
                return;
            }
            if (fieldDeviceId.cNumberRaw != null && fieldDeviceId.cNumberRaw.IsWellFormed)
            {
                cNumber = fieldDeviceId.cNumberRaw;
                return;
            }
        }

        /// <summary>
        /// Runs base data, then tag, then names, in that order. ExtractProductName reads
        /// sensorName, so ExtractSensorName must run before it inside the same task. An exception
        /// from either read ends Identify before any names are derived.
        /// </summary>
        public virtual async Task Identify(IDeviceCommunicationController communicationController)
        {
            await UpdateBaseData(communicationController);
            await ExtractTag(communicationController);

            await Task.Factory.StartNew(() =>
            {
                ExtractSensorName();
                ExtractProductName();
            });
        }

        /// <summary>
        /// Reads the base object set and copies the interpreted values into fieldDeviceId under the
        /// base object symbols; the payload is interpreted against the same list that was read.
        /// </summary>
        protected async Task UpdateBaseData(IDeviceCommunicationController deviceCommunicationController)
        {
            ICommunicationResult communicationResult = await deviceCommunicationController.Read(FieldDeviceId.GdcBaseObjectInfos);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();
            IInterpretedPayload interpretedPayload = new InterpretedPayload(FieldDeviceId.GdcBaseObjectInfos, communicationResult);
            fieldDeviceId.UpdateData(FieldDeviceId.BaseObjectSymbols, interpretedPayload);
        }

        /// <summary>
        /// Stores the manufacturer id the device reports, then maps it together with device type
        /// and revision to the id kept in ManufacturerId, which ManufacturerName looks up.
        /// </summary>
        protected virtual async Task UpdateManufacturerIdForOldDevices(IDeviceCommunicationController deviceCommunicationController)
        {
            IAdditionalFieldDeviceInfo hartDeviceData = await GetHartDeviceInformationForOldDevices(deviceCommunicationController);
            fieldDeviceId.ReceivedManufacturerId = hartDeviceData.HartManufacturerId;
            fieldDeviceId.ManufacturerId = (short)manufacturerProvider.GetManufacturerId(fieldDeviceId.ReceivedManufacturerId, hartDeviceData.DeviceType, hartDeviceData.DeviceRevision);
        }

        /// <summary>
        /// Older-device variant: reads three legacy HART objects, keeps each value as a byte, and
        /// reports protocol revision 0 because it reads none.
        /// </summary>
        protected static async Task<IAdditionalFieldDeviceInfo> GetHartDeviceInformationForOldDevices(IDeviceCommunicationController deviceCommunicationController)
        {
            List<GdcObjectInfo> objectSymbols = new List<GdcObjectInfo>()
                {
                    ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartManufacturerId_OLD),
                    ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartDeviceType_OLD),
                    ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartDeviceRevision)
                };

            ICommunicationResult communicationResult = await deviceCommunicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();

            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            // The first GetElement argument is the position in objectSymbols, so indices 0, 1 and
            // 2 follow the list order above.
            byte hartManufacturerId = (byte)interpretedPayload.GetElement(0, 0);
            byte hartDeviceType = (byte)interpretedPayload.GetElement(1, 0);
            byte hartDeviceRevision = (byte)interpretedPayload.GetElement(2, 0);
            return new AdditionalFieldDeviceInfo(hartManufacturerId, hartDeviceType, hartDeviceRevision, 0);
        }

        /// <summary>
        /// Newer variant: reads four objects and keeps manufacturer id and device type as 16-bit
        /// values, and it reads the protocol revision instead of fixing it to 0.
        /// </summary>
        protected static async Task<IAdditionalFieldDeviceInfo> GetHartDeviceInformation(IDeviceCommunicationController deviceCommunicationController)
        {
            List<GdcObjectInfo> objectSymbols = new List<GdcObjectInfo>()
            {
                ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartManufacturerId),
                ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartDeviceType),
                ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartDeviceRevision),
                ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.HartProtocolRevision)
            };

            ICommunicationResult communicationResult = await deviceCommunicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();

            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            ushort hartManufacturerId = (ushort)interpretedPayload.GetElement(0, 0);
            ushort hartDeviceType = (ushort)interpretedPayload.GetElement(1, 0);
            byte hartDeviceRevision = (byte)interpretedPayload.GetElement(2, 0);
            byte hartProtocolRevision = (byte)interpretedPayload.GetElement(3, 0);
            return new AdditionalFieldDeviceInfo(hartManufacturerId, hartDeviceType, hartDeviceRevision, hartProtocolRevision);
        }

        protected virtual async Task ExtractTag(IDeviceCommunicationController deviceCommunicationController)
        {
            List<GdcObjectInfo> objectSymbols = new List<GdcObjectInfo>()
                {
                    ObjectCatalogMapping.GetByObjectSymbol(ObjectSymbol.Tag)
                };

            ICommunicationResult communicationResult = await deviceCommunicationController.Read(objectSymbols);
            if (communicationResult.CommunicationErrorOccured)
                throw new DeviceCommunicationException();
            InterpretedPayload interpretedPayload = new InterpretedPayload(objectSymbols, communicationResult);
            object tag = interpretedPayload.GetElement(0, null);
            // A missing or non-string value leaves the existing Tag unchanged rather than clearing
            // it.
            if (tag != null && tag is string)
            {
                fieldDeviceId.Tag = tag as string;
            }
        }

        /// <summary>
        /// Static methods are not virtual: subclasses declare their own IsCompatible and
        /// IsDeviceType, and the one that runs depends on the type named in the call; these base
        /// versions return false for any input.
        /// </summary>
        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            return false;
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return false;
        }

        public string SensorName => sensorName;
        public string ConverterName => converterName;
        public short ManufacturerId => fieldDeviceId.ManufacturerId;
        /// <summary>
        /// Looked up on each access from the current ManufacturerId, so it reflects a later change
        /// made by UpdateManufacturerIdForOldDevices.
        /// </summary>
        public string ManufacturerName => manufacturerProvider.GetManufacturerNameById(ManufacturerId);
        public string ProductName => productName;
        public string ProductImageFileName => productImageFileName;
        public string ElectronicSerialNumber => fieldDeviceId.ElectronicSerialNumber;
        public string SystemSerialNumber => fieldDeviceId.SystemSerialNumber;
        public string ElectronicRevision => fieldDeviceId.ElectronicRevision;
        public string Tag => fieldDeviceId.Tag;
        public string SensorVNumber => fieldDeviceId.SensorVNumber;
        public string ConverterVNumber => fieldDeviceId.ConverterVNumber;
        /// <summary>
        /// The three C number texts read as empty strings when their candidate is null, so callers
        /// need no null check.
        /// </summary>
        public string CGNumberDetected => fieldDeviceId.cNumberDetect == null ? string.Empty : fieldDeviceId.cNumberDetect.Text;
        public string CGNumberRaw => fieldDeviceId.cNumberRaw == null ? string.Empty : fieldDeviceId.cNumberRaw.Text;
        public string CGNumberProduction => fieldDeviceId.cNumberProduction == null ? string.Empty : fieldDeviceId.cNumberProduction.Text;

        protected void ExtractSensorName()
        {
            sensorName = GetSensorName(SensorVNumber);
        }

        /// <summary>
        /// Uses sensorName and converterName as they are at call time, then takes the image file
        /// name from the product name just found.
        /// </summary>
        protected void ExtractProductName()
        {
            productName = nameLookup.GetProductName(sensorName, converterName);
            productImageFileName = nameLookup.GetProductImageFileName(ProductName);
        }

        /// <summary>
        /// Maps the first four characters of a sensor V number to a product name; an unknown prefix
        /// maps to an empty string.
        /// </summary>
        protected static string GetSensorName(string sensorVNumber)
        {
            // At least five characters are required though only four are used: "VN05" returns
            // empty, while "VN05A1" looks up "VN05".
            if (string.IsNullOrEmpty(sensorVNumber) || sensorVNumber.Length < 5)
                return string.Empty;
            string deviceName;
            string vNumberId = sensorVNumber.Substring(0, 4);
            deviceName = vNumberId switch
            {
                // Electro Magnetic - Liquid
                "VN02" or
                "VN03" or
                "VN04" or
                "VN05" => "OPTIFLUX 4000",
                "VN06" => "WATERFLUX 3000",
                "VN11" => "WATERFLUX 2000",
                "VN14" or
                "VN15" or
                "VN16" => "OPTIFLUX 2000",
                "VN17" => "OPTIFLUX 1000",
                "VN18" => "OPTIFLUX 5000 SW",
                "VN19" => "OPTIFLUX 7000 SW",
                "VN20" => "OPTIFLUX 5000",
                "VN22" => "OPTIFLUX 6000",
                "VN24" => "OPTIFLUX 5000 FL",
                "VN25" => "OPTIFLUX 7000 FL",
                "VN26" or
                "VN46" or
                "VN47" => "WATERFLUX 3000",
                // Ultra Sonic Flow - Liquid
                "VN61" => "OPTISONIC 3000",
                "VN62" => "OPTISONIC 3000",
                "VN63" => "OPTISONIC 3000",
                "VN66" => "OPTISONIC 4000",
                "VN67" => "OPTISONIC 4000",
                "VNE2" => "OPTISONIC 6000",
                "VN68" => "OPTISONIC 4000 HP",
                // Vortex - Liquid / Gas
                "SG16" or
                "VG16" or
                "VG17" => "OPTISWIRL 4000",
                // Tank Gauging - Liquid
                "VFDA" => "OPTIWAVE 3500",
                "VFDB" => "OPTIWAVE 5400",
                "VFDC" => "OPTIWAVE 6400",
                "VFDD" => "OPTIWAVE 6500",
                "VFDE" => "OPTIWAVE 7400",
                "VFDF" => "OPTIWAVE 7500",
                _ => string.Empty,
            };
            return deviceName;
        }
    }
}
