/*
 * Describes a measuring device's identity: product type, family and name, serial numbers, tag,
 * electronic revision, dates, and an image exposed as a read-only stream with a settable image id.
 */
using System.IO;

namespace OpticheckDiagnosis.Runtime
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
        Stream DeviceImage { get; }
        string DeviceImageId { get; set; }
    }
}
