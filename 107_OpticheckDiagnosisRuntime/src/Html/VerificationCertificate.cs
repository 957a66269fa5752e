/*
 * Builds the view model for an HTML verification certificate from a verification report.
 * FromVerificationReport copies customer, device, application and result data into string
 * properties, and the Label properties supply localized captions from the texts object passed in.
 * Summary results hold only category headers and group rows, while detailed results also include
 * every plain test row. The summary list is split into two columns without separating a category
 * from its rows. The device image is embedded as an inline base64 data URI.
 */
using OpticheckDiagnosis.Runtime.Internationalization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime.Html
{
    [Obfuscation(Exclude = true)]
    internal class VerificationCertificate
    {
        /// <summary>
        /// Must not be null, because each Label property and LabelTitle dereference it when read.
        /// </summary>
        private readonly OpticheckDiagnosisRuntimeTexts translations;

        public string CustomerName {get; set;} = string.Empty;
        public string CustomerNameLine2 { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string AddressLine2 { get; set; } = string.Empty;
        public string AddressLine3 { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string InspectorName { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string DatePerformed { get; set; } = string.Empty;
        public string CertificatePrinted { get; set; } = string.Empty;
        public string VerificationType { get; set; } = string.Empty;
        /// <summary>
        /// FromVerificationReport sets this to true only when the verification passed at Level1.
        /// </summary>
        public bool HasTestCoverage { get; set; }
        public string TestCoveragePercent {get; set;} = string.Empty;
        public string Reason { get; set; } = string.Empty;
        public string AmpermeterReference { get; set; } = string.Empty;
        /// <summary>
        /// An ordered list in which each header row is followed by its category's rows; the column
        /// split below depends on this order.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResults { get; set; } = Enumerable.Empty<ModuleEntry>();
        /// <summary>
        /// Left column: scans from the middle for the first header at or after index count/2 and
        /// takes every row before it, so a category never spans both columns. Example: 7 rows with
        /// headers at 0 and 4 start the scan at 3, stop at 4, and give rows 0 to 3. With no header
        /// in the second half, all rows go left. With a single row the scan starts at 0, and a
        /// header there leaves the left column empty. Each access recounts and re-enumerates
        /// SummaryResults.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResultsLeft
        {
            get
            {
                int count = SummaryResults.Count();
                for (int index = count / 2; index < count; index++)
                {
                    if (SummaryResults.ElementAt(index).IsHeader)
                    {
                        return SummaryResults.Take(index); //Do not split category from its contents
                    }
                }
                return SummaryResults;
            }
        }
        /// <summary>
        /// Right column: the rows not in the left one. Except compares by reference here, since
        /// ModuleEntry does not override equality, and it yields distinct rows in their original
        /// order.
        /// </summary>
        public IEnumerable<ModuleEntry> SummaryResultsRight => SummaryResults.Except(SummaryResultsLeft);
        public string OverallResult { get; set; } = string.Empty;
        public bool VerificationPassed { get; set; }
        /// <summary>
        /// True when at least one required action text exists; RequiredActions is enumerated on
        /// each access.
        /// </summary>
        public bool HasUserActions => RequiredActions.Any();
        public bool IsMASSProductFamily => ProductFamily == ProductFamily.MASS;
        public bool IsEMFProductFamily => ProductFamily == ProductFamily.EMF;
        public bool IsLevelProductFamily => ProductFamily == ProductFamily.LEVEL;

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
        /// <summary>
        /// Private, so templates see only the Is…ProductFamily flags and the family-dependent
        /// labels; it is set through the initializer in FromVerificationReport.
        /// </summary>
        private ProductFamily ProductFamily { get; set; }

        public string ProcessMedium { get; set; } = string.Empty;
        public string Temperature { get; set; } = string.Empty;
        public string Pressure { get; set; } = string.Empty;
        public string Density { get; set; } = string.Empty;
        public string Inlet { get; set; } = string.Empty;
        public string Outlet { get; set; } = string.Empty;
        public IEnumerable<AdditionalTestSelection> AdditionalTestsSelection { get; set; } = Enumerable.Empty<AdditionalTestSelection>();
        public string Comments { get; set; } = string.Empty;
        public IEnumerable<ModuleEntry> DetailedResults { get; set; } = Enumerable.Empty<ModuleEntry>();
        /// <summary>
        /// When built by FromVerificationReport, this is a lazy projection of the result's action
        /// texts that is re-evaluated on each enumeration.
        /// </summary>
        public IEnumerable<string> RequiredActions { get; set; } = Enumerable.Empty<string>();

        /// <summary>
        /// Returns the family-specific title, or the generic title for Unknown or any other family
        /// value.
        /// </summary>
        public string LabelTitle
        {
            get
            {
                return ProductFamily switch
                {
                    ProductFamily.EMF => translations.LabelTitle_EMF.Value,
                    ProductFamily.MASS => translations.LabelTitle_MASS.Value,
                    ProductFamily.LEVEL => translations.LabelTitle_LEVEL.Value,
                    _ => translations.LabelTitle_Generic.Value
                };
            }
        }

        /// <summary>
        /// Each caption reads its translation's Value at the time of access rather than caching it.
        /// </summary>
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

        public string LabelAmpermeterReference => translations.LabelAmpermeterReference.Value;

        public string LabelTestResults => translations.LabelTestResults.Value;

        public string LabelTestModule => translations.LabelTestModule.Value;

        public string LabelTestResult => translations.LabelTestResult.Value;

        public string LabelOverall => translations.LabelOverall.Value;

        public string LabelUserActions1 => translations.LabelUserActions1.Value;

        public string LabelUserAction => translations.LabelUserAction.Value;

        public string LabelMeterDetails => translations.LabelMeterDetails.Value;

        public string LabelType => translations.LabelType.Value;

        public string LabelSerialNo => translations.LabelSerialNo.Value;

        public string LabelConverterSerialNo => translations.LabelConverterSerialNo.Value;

        /// <summary>
        /// LEVEL devices use the plain V number caption and other families the converter one;
        /// LabelConverterCGNo below follows the same rule.
        /// </summary>
        public string LabelConverterVNumber => ProductFamily == ProductFamily.LEVEL ? translations.LabelVNumber.Value : translations.LabelConverterVNumber.Value;

        public string LabelConverterCGNo => ProductFamily == ProductFamily.LEVEL ? translations.LabelCGNo.Value : translations.LabelConverterCGNo.Value;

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

        public string DeviceImage { get; set; } = string.Empty;

        public VerificationCertificate(OpticheckDiagnosisRuntimeTexts translations)
        {
            this.translations = translations;
        }

        /// <summary>
        /// Reads the optional image stream, formats the coverage text, and maps report info, device
        /// parameters and the verification result into properties. The same verification result
        /// feeds both SummaryResults and DetailedResults, which differ only in whether plain test
        /// rows are kept.
        /// </summary>
        public static VerificationCertificate FromVerificationReport(VerificationReport report, OpticheckDiagnosisRuntimeTexts translations, Stream deviceImageStream)
        {
            // Without a stream the payload stays empty, but DeviceImage still gets the data URI
            // prefix. With a stream, a buffer of its full Length is filled by Read and base64
            // encoded.
            string imageBase64 = string.Empty;
            if (deviceImageStream != null)
            {
                var fileBytes = new byte[deviceImageStream.Length];
                deviceImageStream.Read(fileBytes, 0, (int)deviceImageStream.Length);
                imageBase64 = Convert.ToBase64String(fileBytes);
            }

            var verificationResult = report.VerificationResult;
            var info = report.VerificationInfo;
            // Coverage text is produced only for positive percentages, formatted through the
            // translated template; for example, 85 is placed into the template's placeholder,
            // while 0 or a negative value gives empty text.
            string coveragePercentText = verificationResult.TestCoveragePercent > 0 ? string.Format(translations.TestCoveragePercent.Value, verificationResult.TestCoveragePercent) : string.Empty;
            var productFamily = report.VerificationInfo.ProductFamily;
            // Text fields using ?? fall back to empty strings. VerificationType, OverallResult and
            // SIL use ?.Value and become null when the resource is null, while Reason, Comments,
            // OpticheckType and OpticheckVersion are copied as they are. Both dates are formatted
            // from DateCreated.
            return new VerificationCertificate(translations)
            {
                CustomerName = info.CustomerName ?? "",
                CustomerNameLine2 = info.CustomerNameLine2 ?? "",
                Address = info.CustomerAddress ?? "",
                AddressLine2 = info.CustomerAddressLine2 ?? "",
                AddressLine3 = info.CustomerAddressLine3 ?? "",
                Phone = info.CustomerPhone ?? "",
                Email = info.CustomerEmail ?? "",
                InspectorName = info.InspectorName ?? "",
                Location = info.DeviceLocation ?? "",
                DatePerformed = info.DateCreated.ToString("dd/MM/yyy HH:mm:ss"),
                CertificatePrinted = info.DateCreated.ToString("dd/MM/yyy HH:mm:ss"),
                VerificationType = verificationResult.LevelText?.Value,
                HasTestCoverage = verificationResult.VerificationPassed && verificationResult.Level == TestLevel.Level1,
                TestCoveragePercent = coveragePercentText,
                Reason = info.VerificationReason,
                AmpermeterReference = info.AmpermeterReference ?? "",
                SummaryResults = BuildModuleEntries(verificationResult, false),
                OverallResult = verificationResult.OverallStatusText?.Value,
                VerificationPassed = verificationResult.VerificationPassed,
                FlowmeterType = report.DeviceParams.ProductName ?? "",
                FlowmeterSerial = report.DeviceParams.SystemSerialNumber ?? "",
                ConverterSerial = report.DeviceParams.ConverterSerialNumber ?? "",
                ConverterVNumber = report.DeviceParams.ConverterVNumber ?? "",
                ConverterCGNumber = report.DeviceParams.ConverterCGNumber ?? "",
                SensorVNumber = report.DeviceParams.SensorVNumber ?? "",
                ElectronicRevision = report.DeviceParams.ElectronicRevision ?? "",
                Tag = report.DeviceParams.Tag ?? "",
                SIL = verificationResult.SILCertificationText?.Value,
                SupportedMeters = translations.SupportedMeters.Value,
                OpticheckType = info.ApplicationType,
                OpticheckVersion = info.ApplicationVersion,
                ProductFamily = productFamily,
                ProcessMedium = info.ProcessMedium ?? "",
                Temperature = FormatValueAndUnit(info.Temperature, info.TemperatureUnit),
                Pressure = FormatValueAndUnit(info.Pressure, info.PressureUnit),
                Density = FormatValueAndUnit(info.Density, info.DensityUnit),
                Inlet = FormatValueAndUnit(info.Inlet, info.InletUnit),
                Outlet = FormatValueAndUnit(info.Outlet, info.OutletUnit),
                AdditionalTestsSelection = BuildAdditionalTests(verificationResult.AdditionalTestsSelection, translations),
                Comments = info.Comments,
                DetailedResults = BuildModuleEntries(verificationResult, true),
                RequiredActions = verificationResult.RequiredActions.Select(action => action.Value),
                DeviceImage = "data:image/png;base64, " + imageBase64,
            };
        }

        /// <summary>
        /// Joins value and unit with a single space only when both are non-empty, treating null as
        /// empty. Examples: 25 and bar give 25 bar, null and bar give bar, 25 and an empty unit
        /// give 25, and two nulls give an empty string.
        /// </summary>
        private static string FormatValueAndUnit(string value, string unit)
        {
            string pValue = value ?? "";
            string pUnit = unit ?? "";
            return pValue + ((pValue != "" && pUnit != "") ? " " : "") + pUnit;
        }

        /// <summary>
        /// Maps each selection to its name and the translated Yes or No, and null input yields an
        /// empty sequence. ToArray fixes the mapping once, so later enumerations do not repeat it.
        /// </summary>
        private static IEnumerable<AdditionalTestSelection> BuildAdditionalTests(IEnumerable<ITestSelection> additionalTests, OpticheckDiagnosisRuntimeTexts translations)
        {
            if (additionalTests == null)
            {
                return Enumerable.Empty<AdditionalTestSelection>();
            }
            return additionalTests
                .Select(sel => new AdditionalTestSelection { Name = sel.Name, Selected = sel.Selected ? translations.Yes.Value : translations.No.Value })
                .ToArray();
        }

        /// <summary>
        /// Walks the categories in order, adding a header row per category and then its rows: group
        /// results always, as bold rows, and plain results only when detailed is true. Example: a
        /// category with one group and two plain results gives 2 summary rows or 4 detailed rows.
        /// </summary>
        private static IList<ModuleEntry> BuildModuleEntries(IVerificationResult verificationResult, bool detailed)
        {
            var result = new List<ModuleEntry>();
            foreach (var (category, results) in verificationResult.TestResults)
            {
                result.Add(ModuleEntry.FromCategory(category));

                //get test results from this category and add to result
                foreach (var testResult in results)
                {
                    // IGroupResult derives from IResult, so this type test is what separates group
                    // rows from plain ones within the same result list.
                    if (testResult is IGroupResult groupResult)
                    {
                        result.Add(ModuleEntry.FromGroup(groupResult));
                    }
                    else if (detailed)
                    {
                        result.Add(ModuleEntry.FromResult(testResult));
                    }
                }
            }
            return result;
        }
    }
}
