/*
 * Fills a device identity from field device meta information and a supplied image stream. Most
 * fields are copied directly, while the serial number comes from the electronic serial number, the
 * product type from the converter name, and the image id from the image path.
 */
using DeviceMetaInfo.Interfaces;
using OpticheckDiagnosis.Runtime;
using System.IO;

namespace OpticheckDiagnosisService
{
    public class DeviceIdentity : IDeviceIdentity
    {
        public string CalibrationDate { get; set; }
        public string ProductType { get; set; }
        /// <summary>
        /// The constructor replaces this EMF default with the family derived from the device type.
        /// </summary>
        public ProductFamily ProductFamily { get; set; } = ProductFamily.EMF;
        public string ProductName { get; set; }
        public string ManufactureDate { get; set; }
        public string SerialNumber { get; set; }
        public string SystemSerialNumber { get; set; }
        public string Tag { get; set; }
        public string ElectronicRevision { get; set; }
        public Stream DeviceImage { get; private set; }
        public string DeviceImageId { get; set; }

        /// <summary>
        /// CalibrationDate and ManufactureDate are not set here and stay null until assigned.
        /// </summary>
        public DeviceIdentity(IFieldDeviceMetaInfo deviceMetaInfo, Stream image)
        {
            ProductName = deviceMetaInfo.ProductName;
            Tag = deviceMetaInfo.Tag;
            ElectronicRevision = deviceMetaInfo.ElectronicRevision;
            SerialNumber = deviceMetaInfo.ElectronicSerialNumber;
            SystemSerialNumber = deviceMetaInfo.SystemSerialNumber;
            ProductType = deviceMetaInfo.ConverterName;
            ProductFamily = deviceMetaInfo.DeviceType.GetProductFamily();
            DeviceImageId = deviceMetaInfo.ImagePath;
            DeviceImage = image;
        }
    }
}
