/*
 * Read-only snapshot of a device's identification strings, taken from an IdentificationBlock. The
 * setters are private, so the values come only from the constructors.
 */
using HMI.RecordingLib.Providers.Identification;
namespace HMI.RecordingLib.Recording
{
    public class IdentificationData
    {
        public string VNumber { get; private set; }
        public string SerialNumber { get; private set; }
        public string ElectronicSerialNumber { get; private set; }
        public string FirmwareVersion { get; private set; }
        public string ElectronicRevision { get; private set; }
        public string DeviceDescription { get; private set; }
        public string DeviceProductionDate { get; private set; }
        public string DeviceCalibrationDate { get; private set; }
        public string DeviceRevision { get; private set; }
        public string ManufacturerId { get; private set; }
        public string ManufacturerDeviceTypeCode { get; private set; }
        public string ManufacturerDeviceSubTypeCode { get; private set; }
        public string Tag { get; private set; }
        public string BLEFirmware { get; private set; }
        public string RadarFirmware { get; private set; }
        public string SensorFirmware { get; private set; }
        public string LocalDisplayFirmware { get; private set; }

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public IdentificationData() { }

        /// <summary>
        /// Copies just VNumber, SerialNumber, FirmwareVersion, ElectronicRevision and
        /// DeviceDescription from the block, and every other property stays null. A null block
        /// throws NullReferenceException.
        /// </summary>
        public IdentificationData(IdentificationBlock identificationBlock)
        {
            this.VNumber = identificationBlock.VNumber;
            this.SerialNumber = identificationBlock.SerialNumber;
            this.FirmwareVersion = identificationBlock.FirmwareVersion;
            this.ElectronicRevision = identificationBlock.ElectronicRevision;
            this.DeviceDescription = identificationBlock.DeviceDescription;
        }
    }
}
