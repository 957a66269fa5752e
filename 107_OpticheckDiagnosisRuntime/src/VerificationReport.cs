/*
 * Groups a report id, the verification form data, device parameters, the verification result, a
 * license type and a device protocol. ToString renders only the customer and verification details
 * from VerificationInfo as tab-indented, labelled lines. The other properties, and the info's date
 * and application fields, are left out of that text.
 */
using System.Text;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosis.Runtime
{
    public class VerificationReport
    {
        public int Id { get; set; }
        public VerificationInfo VerificationInfo { get; set; }
        public DeviceParams DeviceParams { get; set; }
        public IVerificationResult VerificationResult { get; set; }
        public string LicenseType { get; set; }
        public string DeviceProtocol { get; set; }

        /// <summary>
        /// Requires VerificationInfo to be set; a null reference throws NullReferenceException on
        /// the first field access. Null strings within it interpolate as empty text, so the label
        /// still prints with nothing after it.
        /// </summary>
        public override string ToString()
        {
            var output = new StringBuilder();
            // The leading blank line makes the header start on its own line when the text is
            // appended after other output.
            output.AppendLine();
            output.AppendLine("##### Verification Report: #####");
            output.AppendLine("\t# Customer Data: #");
            output.AppendLine($"\tName line 1: {VerificationInfo.CustomerName}");
            output.AppendLine($"\tName line 2: {VerificationInfo.CustomerNameLine2}");
            output.AppendLine($"\tAddress line 1: {VerificationInfo.CustomerAddress}");
            output.AppendLine($"\tAddress line 2: {VerificationInfo.CustomerAddressLine2}");
            output.AppendLine($"\tAddress line 3: {VerificationInfo.CustomerAddressLine3}");
            output.AppendLine($"\tPhone: {VerificationInfo.CustomerPhone}");
            output.AppendLine($"\tEmail: {VerificationInfo.CustomerEmail}");
            output.AppendLine("\t# Verification Details: #");
            output.AppendLine($"\tInspectorName: {VerificationInfo.InspectorName}");
            output.AppendLine($"\tDeviceLocation: {VerificationInfo.DeviceLocation}");
            output.AppendLine($"\tVerificationReason: {VerificationInfo.VerificationReason}");
            // Fields are printed whatever the product family, so a value that the family's
            // availability flag hides still appears here.
            output.AppendLine($"\tAmpermeterReference: {VerificationInfo.AmpermeterReference}");
            // The ToString call prints the value's name rather than its underlying number.
            output.AppendLine($"\tProductFamily: {VerificationInfo.ProductFamily.ToString()}");
            output.AppendLine($"\tProcessMedium: {VerificationInfo.ProcessMedium}");
            output.AppendLine($"\tTemperature: {VerificationInfo.Temperature}");
            output.AppendLine($"\tTemperatureUnit: {VerificationInfo.TemperatureUnit}");
            output.AppendLine($"\tPressure: {VerificationInfo.Pressure}");
            output.AppendLine($"\tPressureUnit: {VerificationInfo.PressureUnit}");
            output.AppendLine($"\tDensity: {VerificationInfo.Density}");
            output.AppendLine($"\tDensityUnit: {VerificationInfo.DensityUnit}");
            output.AppendLine($"\tInlet: {VerificationInfo.Inlet}");
            output.AppendLine($"\tInletUnit: {VerificationInfo.InletUnit}");
            output.AppendLine($"\tOutlet: {VerificationInfo.Outlet}");
            output.AppendLine($"\tOutletUnit: {VerificationInfo.OutletUnit}");
            output.AppendLine($"\tComments: {VerificationInfo.Comments}");
            return output.ToString();
        }
    }
}
