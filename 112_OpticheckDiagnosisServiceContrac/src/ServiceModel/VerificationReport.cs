/*
 * Bundles one verification run: its entered details, device parameters, result, license type,
 * protocol and an id. ToString renders only the VerificationInfo part as labelled plain-text
 * lines, so the other properties never appear in that text.
 */
using System.Text;
using OpticheckDiagnosisService.Contract.TestFramework;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public class VerificationReport
    {
        private int _id;
        public int Id { get => _id; set => _id = value; }

        private VerificationInfo _verificationInfo;
        public VerificationInfo VerificationInfo { get => _verificationInfo; set => _verificationInfo = value; }

        /// <summary>
        /// Named with its full namespace, so it resolves to the type in
        /// OpticheckDiagnosis.TestFramework even though both TestFramework namespaces are imported.
        /// </summary>
        private OpticheckDiagnosis.TestFramework.DeviceParams _deviceParams;
        public OpticheckDiagnosis.TestFramework.DeviceParams DeviceParams { get => _deviceParams; set => _deviceParams = value; }

        private IVerificationResult _verificationResult;
        public IVerificationResult VerificationResult { get => _verificationResult; set => _verificationResult = value; }

        private string _licenseType;
        public string LicenseType { get => _licenseType; set => _licenseType = value; }

        private string _deviceProtocol;
        public string DeviceProtocol { get => _deviceProtocol; set => _deviceProtocol = value; }


        /// <summary>
        /// Requires VerificationInfo to be set, because every line dereferences it and a null
        /// throws NullReferenceException. Null string fields instead print as an empty value after
        /// the label, for example "Phone: ".
        /// </summary>
        public override string ToString()
        {
            var toString = new StringBuilder();

            // Starts with an empty line, so the text begins with a line break before the Customer
            // Inspection heading.
            toString.AppendLine();
            toString.AppendLine("Customer Inspection");
            toString.AppendLine("Customer Contact");
            toString.AppendLine("Customer: " + this.VerificationInfo.CustomerName);
            toString.AppendLine("Address: " + this.VerificationInfo.CustomerAddress);
            toString.AppendLine("Phone: " + this.VerificationInfo.CustomerPhone);
            toString.AppendLine("Email: " + this.VerificationInfo.CustomerEmail);

            // Section headings are plain lines with no separator, so they differ from field lines
            // only by having no colon.
            toString.AppendLine("Product Information");
            toString.AppendLine("Inspector: " + this.VerificationInfo.InspectorName);
            toString.AppendLine("Instrument Tag/ID: " + this.VerificationInfo.DeviceLocation);
            toString.AppendLine("Reason: " + this.VerificationInfo.VerificationReason);
            toString.AppendLine("Product Family: " + this.VerificationInfo.ProductFamily.ToString());

            // Each measured value and its unit are stored in separate strings, so they print on
            // consecutive lines rather than joined.
            toString.AppendLine("Medium: " + this.VerificationInfo.ProcessMedium);
            toString.AppendLine("Temperature: " + this.VerificationInfo.Temperature);
            toString.AppendLine("Temperature Units: " + this.VerificationInfo.TemperatureUnit);
            toString.AppendLine("Pressure: " + this.VerificationInfo.Pressure);
            toString.AppendLine("Pressure Units: " + this.VerificationInfo.PressureUnit);
            toString.AppendLine("Density: " + this.VerificationInfo.Density);
            toString.AppendLine("Density Units: " + this.VerificationInfo.DensityUnit);
            toString.AppendLine("Inlet Size: " + this.VerificationInfo.Inlet);
            toString.AppendLine("Inlet Size Units: " + this.VerificationInfo.InletUnit);
            toString.AppendLine("Outlet Size: " + this.VerificationInfo.Outlet);
            toString.AppendLine("Outlet Size Units: " + this.VerificationInfo.OutletUnit);
            toString.AppendLine("Comments: " + this.VerificationInfo.Comments);

            return toString.ToString();
        }
    }
}
