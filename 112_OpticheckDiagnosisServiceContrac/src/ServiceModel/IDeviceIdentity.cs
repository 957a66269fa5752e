/*
 * Describes a device's identity as settable text fields plus a product family value, and exposes a
 * device image as a read-only stream.
 */
using System.IO;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface IDeviceIdentity
    {
        string CalibrationDate { get; set; }

        string ProductType { get; set; }

        ProductFamily ProductFamily { get; set; }

        string ProductName { get; set; }

        string ManufactureDate { get; set; }

        string SerialNumber { get; set; }

        string SystemSerialNumber { get; set; }

        string Tag { get; set; }

        string ElectronicRevision { get; set; }

        /// <summary>
        /// Only a getter is declared here, so callers can read the image through this interface but
        /// cannot replace it.
        /// </summary>
        Stream DeviceImage { get; }

        string DeviceImageId { get; set; }
    }
}
