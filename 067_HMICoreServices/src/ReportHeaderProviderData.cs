/*
 * Holds text fields for the device and application, plus two Stream properties for the logo and
 * image data. It is a plain property bag with no logic.
 */
using System.IO;

namespace HMI.Core.Services
{
    public class ReportHeaderProviderData
    {
        public string DeviceSerialNumber { get; set; }
        public string DeviceName { get; set; }
        public string DeviceTag { get; set; }
        public string ApplicationName { get; set; }
        public string DtmType { get; set; }
        public string CompanyUrl { get; set; }
        public Stream CompanyLogo { get; set; }
        public Stream DeviceImage { get; set; }
    }
}
