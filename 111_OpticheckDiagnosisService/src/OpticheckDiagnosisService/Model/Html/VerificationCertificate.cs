/*
 * Builds the data model for an HTML verification certificate from a VerificationReport. The Label
 * properties read localized text from the Translations object on each access. The data properties
 * are filled once by FromVerificationReport, which draws on the report's verification info, device
 * parameters and results, the context environment and an optional device image stream. The summary
 * module entries are split into a left and a right column at a category header near the middle,
 * and the detailed entries also include the individual test results.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HMI.Core;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.Internationalization;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosisService.Contract.TestFramework;
using OpticheckDiagnosisService.TestFramework;
using TextResources;
using Convert = System.Convert;

namespace OpticheckDiagnosisService.Model.Html
{
    internal class VerificationCertificate
    {
        /// <summary>
        /// Supplied by the constructor and read by every Label property, so labels reflect the
        /// Translations instance passed in.
        /// </summary>
        private readonly Translations translations;
        /// <summary>
        /// Only the EMF family gets the EMF title; MASS and any other family value fall back to the
        /// MASS title.
        /// </summary>
        public string LabelTitle => IsEMFProductFamily ? translations.LabelTitle_EMF.Value : translations.LabelTitle_MASS.Value;

        public string LabelCustomerData => translations.LabelCustomerData.Value;

        public string LabelCustomerName => translations.LabelCustomerName.Value;

        public string LabelAddress => translations.LabelAddress.Value;

        public string LabelPhone => translations.LabelPhone.Value;

        public string LabelEmail => translations.LabelEmail.Value;

        public string LabelVerificationData => translations.LabelVerificationData.Value;

        public string LabelInspectorName => translations.LabelInspectorName.Value;

        public string LabelLocation => translations.LabelLocation.Value;

        public string LabelDatePerformed => translations.LabelDatePerformed.Value;
        
        public string LabelCertificatePrinted => translations.LabelCertificatePrinted.Value;

        public string LabelVerificationType => translations.LabelVerificationType.Value;

        public string LabelReason => translations.LabelReason.Value;

        public string LabelTestResults => translations.LabelTestResults.Value;

        public string LabelTestModule => translations.LabelTestModule.Value;

        public string LabelTestResult => translations.LabelTestResult.Value;
        public string LabelOverall => translations.LabelOverall.Value;

        public string LabelUserActions1 => translations.LabelUserActions1.Value;

        public string LabelUserAction => translations.LabelUserAction.Value;

        public string LabelFlowmeterDetails => translations.LabelFlowmeterDetails.Value;

        public string LabelType => translations.LabelType.Value;

        public string LabelSerialNo => translations.LabelSerialNo.Value;

        public string LabelConverterSerialNo => translations.LabelConverterSerialNo.Value;

        public string LabelConverterVNumber => translations.LabelConverterVNumber.Value;

        public string LabelConverterCGNo => translations.LabelConverterCGNo.Value;

        public string LabelSensorVNumber => translations.LabelSensorVNumber.Value;

        public string LabelElectronicRevision => translations.LabelElectronicRevision.Value;

        public string LabelCalibrationDate => translations.LabelCalibrationDate.Value;

        public string LabelTag => translations.LabelTag.Value;

        public string LabelSIL => translations.LabelSIL.Value;

        public string LabelOpticheckDetails => translations.LabelOpticheckDetails.Value;

        public string LabelSupportedMeters => translations.LabelSupportedMeters.Value;

        public string LabelVersion => translations.LabelVersion.Value;

        public string LabelApplicationDetails => translations.LabelApplicationDetails.Value;

        public string LabelProcessMedium => translations.LabelProcessMedium.Value;

        public string LabelTemperature => translations.LabelTemperature.Value;

        public string LabelPressure => translations.LabelPressure.Value;

        public string LabelDensity => translations.LabelDensity.Value;

        public string LabelInlet => translations.LabelInlet.Value;

        public string LabelOutlet => translations.LabelOutlet.Value;

        public string LabelComments => translations.LabelComments.Value;

        public string LabelDefaultPassedComment => translations.LabelDefaultPassedComment.Value;

        public string LabelDate => translations.LabelDate.Value;

        public string LabelOperatorSign => translations.LabelOperatorSign.Value;

        public string LabelInspectorSign => translations.LabelInspectorSign.Value;

        public string LabelDetailedTestResults => translations.LabelDetailedTestResults.Value;

        public string LabelValue => translations.LabelValue.Value;

        public string LabelRequiredActions2 => translations.LabelRequiredActions2.Value;


        public string CustomerName { get; set; } = string.Empty;

        public string Address { get; set; } = string.Empty;

        public string Phone { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;
        public string InspectorName { get; set; } = string.Empty;

        public string Location { get; set; } = string.Empty;

        public string DatePerformed { get; set; } = string.Empty;
        
        public string CertificatePrinted { get; set; } = string.Empty;

        public string VerificationType { get; set; } = string.Empty;
        /// <summary>
        /// Set only when the verification passed at Assessment level, so coverage text is shown
        /// just for passed assessments.
        /// </summary>
        public bool HasTestCoverage { get; set; }
        public string TestCoveragePercent { get; set; } = string.Empty;

        public string Reason { get; set; } = string.Empty;

        /// <summary>
        /// Ordered list of category headers, each followed by its entries, as produced by
        /// BuildModuleEntries.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResults { get; set; } = Enumerable.Empty<ModuleEntry>();
        /// <summary>
        /// Splits the summary so the left column ends right before a category header, keeping each
        /// category whole on one side.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResultsLeft
        {
            get
            {
                var allSummaryResults = SummaryResults.Count();
                //Put first half on the left
                for (int i = allSummaryResults/2; i < allSummaryResults; i++)
                {
                    if (SummaryResults.ElementAt(i).IsHeader)
                    {
                        return SummaryResults.Take(i);
                    }  
                }
                return SummaryResults;
            }
        }
        /// <summary>
        /// Every summary entry not in the left column; Except compares with ModuleEntry's equality
        /// and yields each distinct entry once.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResultsRight =>
            SummaryResults.Except(SummaryResultsLeft);

        public string OverallResult { get; set; } = string.Empty;
        public bool VerificationPassed { get; set; }

        /// <summary>
        /// RequiredActions is a deferred Select over the report's actions, so this check enumerates
        /// it again on each call.
        /// </summary>
        public bool HasUserActions => RequiredActions.Any();

        /// <summary>
        /// Private and set only through the object initializer in FromVerificationReport; it drives
        /// the family flags and the title choice.
        /// </summary>
        private ProductFamily ProductFamily { get; set; }
        public bool IsMASSProductFamily => ProductFamily == ProductFamily.MASS;

        public bool IsEMFProductFamily => ProductFamily == ProductFamily.EMF;

        public string FlowmeterType { get; set; } = string.Empty;
        public string FlowmeterSerial { get; set; } = string.Empty;

        public string ConverterSerial { get; set; } = string.Empty;
        public string ConverterVNumber { get; set; } = string.Empty;
        public string ConverterCGNumber { get; set; } = string.Empty;

        public string SensorVNumber { get; set; } = string.Empty;
        public string ElectronicRevision { get; set; } = string.Empty;
        public string Tag { get; set; } = string.Empty;
        public string SIL { get; set; } = string.Empty;
        
        public string SupportedMeters { get; set; } = string.Empty;
        public string OpticheckType { get; set; } = string.Empty;
        public string OpticheckVersion { get; set; } = string.Empty;

        public string ProcessMedium { get; set; } = string.Empty;
        public string Temperature { get; set; } = string.Empty;
        public string Pressure { get; set; } = string.Empty;
        public string Density { get; set; } = string.Empty;
        public string Inlet { get; set; } = string.Empty;
        public string Outlet { get; set; } = string.Empty;

        public IEnumerable<AdditionalTestSelection> AdditionalTestsSelection { get; set; } = Enumerable.Empty<AdditionalTestSelection>();

        public string Comments { get; set; } = string.Empty;

        public IEnumerable<ModuleEntry> DetailedResults { get; set; } = Enumerable.Empty<ModuleEntry>();

        public IEnumerable<string> RequiredActions { get; set; } = Enumerable.Empty<string>();

        public string DeviceImage { get; set; } = string.Empty;

        public VerificationCertificate(Translations translations)
        {
            this.translations = translations;
        }

        /// <summary>
        /// Copies report fields into a new certificate. String fields that may be null mostly
        /// become empty strings, while the text-resource fields use ?. and can stay null.
        /// </summary>
        public static VerificationCertificate FromVerificationReport(VerificationReport report, IContext context, Stream deviceImageStream)
        {
            var deviceImageBase64 = string.Empty;

            // With no stream, the image data stays empty and DeviceImage is just the data-URI
            // prefix.
            if (deviceImageStream != null)
            {
                // Sizes the buffer from the stream's Length, so the stream must support Length,
                // and the cast requires the image to fit in an int-sized array.
                byte[] bytes = new byte[deviceImageStream.Length];
                deviceImageStream.Read(bytes, 0, (int)deviceImageStream.Length);
                deviceImageBase64 = Convert.ToBase64String(bytes);
            }

            // The same Translations instance formats the coverage text, the yes/no values and the
            // supported-meters text, and it also becomes the certificate's label source.
            var translations = context.TextResourceManager.Translations();
            // Coverage text appears only for a positive percentage, inserted into a localized
            // format string; zero or negative gives an empty string.
            var testCoveragePercent = report.VerificationResult.TestCoveragePercent > 0 ? 
                                        string.Format(translations.TestCoveragePercent.Value,
                                            report.VerificationResult.TestCoveragePercent) :
                                        string.Empty;

            // Both date fields come from DateCreated; in the custom format, "/" takes the current
            // culture's date separator.
            return new VerificationCertificate(translations)
            {
                CustomerName = report.VerificationInfo.CustomerName ?? "",
                Address = report.VerificationInfo.CustomerAddress ?? "",
                Phone = report.VerificationInfo.CustomerPhone ?? "",
                Email = report.VerificationInfo.CustomerEmail ?? "",

                 InspectorName = report.VerificationInfo.InspectorName ?? "",
                Location = report.VerificationInfo.DeviceLocation ?? "",
                DatePerformed = report.VerificationInfo.DateCreated.ToString("dd/MM/yyy HH:mm:ss"),
                CertificatePrinted = report.VerificationInfo.DateCreated.ToString("dd/MM/yyy HH:mm:ss"),
                VerificationType = report.VerificationResult.LevelText?.Value, 
                HasTestCoverage = report.VerificationResult.VerificationPassed && report.VerificationResult.Level == TestLevel.Assessment,
                TestCoveragePercent = testCoveragePercent,
                Reason = report.VerificationInfo.VerificationReason,
                SummaryResults = BuildModuleEntries(report.VerificationResult, false),
                OverallResult = report.VerificationResult.OverallStatusText?.Value, 
                VerificationPassed = report.VerificationResult.VerificationPassed,

                FlowmeterType = report.DeviceParams.ProductName ?? "",
                FlowmeterSerial = report.DeviceParams.SystemSerialNumber ?? "",
                ConverterSerial = report.DeviceParams.ConverterSerialNumber ?? "",
                ConverterVNumber = report.DeviceParams.ConverterVNumber ?? "",
                ConverterCGNumber = report.DeviceParams.ConverterCGNumber ?? "",
                SensorVNumber = report.DeviceParams.SensorVNumber ?? "",
                ElectronicRevision = report.DeviceParams.ElectronicRevision ?? "",
                Tag = report.DeviceParams.Tag ?? "",
                
                SIL = report.VerificationResult.SILCertificationText?.Value,
                SupportedMeters = translations.SupportedMeters.Value,
                OpticheckType = context.Environment.ProductName,
                OpticheckVersion = context.Environment.ProductVersion, 

                // Application details
                ProductFamily = report.VerificationInfo.ProductFamily,
                ProcessMedium = report.VerificationInfo.ProcessMedium ?? "",
                Temperature = FormatValueAndUnit(
                    report.VerificationInfo.Temperature, report.VerificationInfo.TemperatureUnit),
                Pressure = FormatValueAndUnit(
                    report.VerificationInfo.Pressure, report.VerificationInfo.PressureUnit),
                Density = FormatValueAndUnit(
                    report.VerificationInfo.Density, report.VerificationInfo.DensityUnit),
                Inlet = FormatValueAndUnit(
                    report.VerificationInfo.Inlet, report.VerificationInfo.InletUnit),
                Outlet = FormatValueAndUnit(
                    report.VerificationInfo.Outlet, report.VerificationInfo.OutletUnit),
                AdditionalTestsSelection = BuildAdditionalTests(report.VerificationResult.AdditionalTestsSelection, translations),
                Comments = report.VerificationInfo.Comments,
                
                DetailedResults = BuildModuleEntries(report.VerificationResult, true),
                RequiredActions = report.VerificationResult.RequiredActions.Select(action => action.Value),

                DeviceImage = "data:image/png;base64, " + deviceImageBase64
            };
        }

        /// <summary>
        /// Puts a space between value and unit only when both are present: ("25", "bar") gives "25
        /// bar", ("", "bar") gives "bar", ("25", null) gives "25", and (null, null) gives "", since
        /// concatenating null adds nothing.
        /// </summary>
        private static string FormatValueAndUnit(string value, string unit)
        {
            return value + (string.IsNullOrEmpty(value) || unit == null ? "" : " ") + unit;
        }
       
        /// <summary>
        /// A null selection list yields an empty sequence. Otherwise each selection keeps its name,
        /// its flag becomes the localized Yes or No, and ToArray builds the list once instead of on
        /// every enumeration.
        /// </summary>
        private static IEnumerable<AdditionalTestSelection> BuildAdditionalTests(IEnumerable<ITestSelection> additionalTests, Translations translations)
        {
            return additionalTests == null ? Enumerable.Empty<AdditionalTestSelection>() :
                    additionalTests.Select(sel => new AdditionalTestSelection
                                            {
                                                Name = sel.Name,
                                                Selected = sel.Selected ? translations.Yes.Value : translations.No.Value
                                            }).ToArray();
        }
        
        /// <summary>
        /// Produces one header entry per category followed by that category's entries; the summary
        /// form keeps only group results, while the detailed form keeps every result in its
        /// original order.
        /// </summary>
        private static IList<ModuleEntry> BuildModuleEntries(IVerificationResult verificationResult, bool detailed)
        {
            var moduleEntries = new List<ModuleEntry>();

            // Categories appear in the enumeration order of TestResults, which sets the order of
            // sections on both summary and detail views.
            foreach (var (categoryName, results) in verificationResult.TestResults)
            {
                moduleEntries.Add(ModuleEntry.FromCategory(categoryName));

                foreach (var result in results)
                {
                    // Group results are listed in both forms; other result types are skipped
                    // unless the detailed form is requested.
                    if (result is GroupResult groupResult)
                    {
                        moduleEntries.Add(ModuleEntry.FromGroup(groupResult));
                    }
                    else if (detailed)
                    {
                        // Only show detailed results in the DetailedResults section
                        moduleEntries.Add(ModuleEntry.FromResult(result));
                    }
                }
            }

            // A category with no results still contributes its header, so an empty category
            // appears as a lone header that SummaryResultsLeft can use as a split point.
            return moduleEntries;
        }

    }
}
