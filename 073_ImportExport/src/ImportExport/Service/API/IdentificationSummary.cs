/*
 * Carries a device's identification data as plain settable strings, covering numbers, revisions,
 * manufacturer codes, a tag and several firmware versions. Nothing is parsed or validated here, so
 * each value is kept exactly as assigned.
 */
using ImportExport.Service.Contract.Common;

namespace ImportExport.Service.API
{
    public class IdentificationSummary
    {
        public string VNumber { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public string ElectronicRevision { get; set; }
        public string DeviceDescription { get; set; }
        /// <summary>
        /// Kept as text, so the production date is not interpreted or checked for any date format.
        /// </summary>
        public string DeviceProductionDate { get; set; }
        public string DeviceRevision { get; set; }
        public string ManufacturerId { get; set; }
        public string ManufacturerDeviceTypeCode { get; set; }
        public string ManufacturerDeviceSubTypeCode { get; set; }
        public string Tag { get; set; }
        public string BLEFirmware { get; set; }
        public string RadarFirmware { get; set; }
        public string SensorFirmware { get; set; }
        public string LocalDisplayFirmware { get; set; }
    }
}
