/*
 * Supplies the runtime's localizable texts as a table of ITextResource properties built on
 * LocalTextTableBase. Each property is created on its first read by passing its key string to
 * CreateResource. The result is then cached in the matching private field, so later reads return
 * the same instance. The constructor hands the base class the text resource manager, this class's
 * own assembly, a file-name pattern and seven language codes. Turning those into actual texts is
 * left entirely to the base class.
 */
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.Internationalization
{
    /// <summary>
    /// Every public member below follows one pattern: a private field plus a property that fills
    /// it. The key literal, not the property name, is what CreateResource receives, so adding a
    /// text means writing both the field and a property with the right literal.
    /// </summary>
    public class OpticheckDiagnosisRuntimeTexts : LocalTextTableBase
    {
        #region Private Fields

        /// <summary>
        /// Backing caches, one per property. Each stays null until its property is first read, so
        /// an instance that never touches a text never calls CreateResource for it.
        /// </summary>
        private ITextResource _Level0;
        private ITextResource _Level0Description;
        private ITextResource _Level1;
        private ITextResource _Level1Description;
        private ITextResource _TestCoveragePercent;
        private ITextResource _StatusOk;
        private ITextResource _StatusPassed;
        private ITextResource _StatusSkipped;
        private ITextResource _StatusWarning;
        private ITextResource _StatusRemark;
        private ITextResource _StatusIncomplete;
        private ITextResource _StatusFailed;
        private ITextResource _StatusNone;
        private ITextResource _StatusNotTested;
        private ITextResource _LabelTitle_Generic;
        private ITextResource _LabelTitle_MASS;
        private ITextResource _LabelTitle_LEVEL;
        private ITextResource _LabelTitle_EMF;
        private ITextResource _LabelCustomerData;
        private ITextResource _LabelCustomerName;
        private ITextResource _LabelAddress;
        private ITextResource _LabelPhone;
        private ITextResource _LabelEmail;
        private ITextResource _LabelVerificationData;
        private ITextResource _LabelInspectorName;
        private ITextResource _LabelLocation;
        private ITextResource _LabelDatePerformed;
        private ITextResource _LabelCertificatePrinted;
        private ITextResource _LabelVerificationType;
        private ITextResource _LabelReason;
        private ITextResource _LabelTestResults;
        private ITextResource _LabelTestModule;
        private ITextResource _LabelTestResult;
        private ITextResource _LabelOverall;
        private ITextResource _LabelUserActions1;
        private ITextResource _LabelUserAction;
        private ITextResource _LabelMeterDetails;
        private ITextResource _LabelType;
        private ITextResource _LabelSerialNo;
        private ITextResource _LabelConverterSerialNo;
        private ITextResource _LabelConverterVNumber;
        private ITextResource _LabelConverterCGNo;
        private ITextResource _LabelSensorVNumber;
        private ITextResource _LabelElectronicRevision;
        private ITextResource _LabelCalibrationDate;
        private ITextResource _LabelTag;
        private ITextResource _LabelSIL;
        private ITextResource _LabelOpticheckDetails;
        private ITextResource _LabelSupportedMeters;
        private ITextResource _LabelVersion;
        private ITextResource _LabelApplicationDetails;
        private ITextResource _LabelProcessMedium;
        private ITextResource _LabelTemperature;
        private ITextResource _LabelPressure;
        private ITextResource _LabelDensity;
        private ITextResource _LabelInlet;
        private ITextResource _LabelOutlet;
        private ITextResource _LabelAmpermeterReference;
        private ITextResource _LabelComments;
        private ITextResource _LabelDefaultPassedComment;
        private ITextResource _LabelDate;
        private ITextResource _LabelOperatorSign;
        private ITextResource _LabelInspectorSign;
        private ITextResource _LabelDetailedTestResults;
        private ITextResource _LabelValue;
        private ITextResource _LabelRequiredActions2;
        private ITextResource _FeatureNotAvailable;
        private ITextResource _Report;
        private ITextResource _SummarySuffix;
        private ITextResource _DetailedSuffix;
        private ITextResource _FileInUseExceptionMessage;
        private ITextResource _SupportedMeters;
        private ITextResource _Yes;
        private ITextResource _No;
        private ITextResource _UnableToLoginAsHmi;
        private ITextResource _LabelVNumber;
        private ITextResource _LabelCGNo;
        private ITextResource _Sensor;
        private ITextResource _ElectronicRevision;
        private ITextResource _Reference;

        #endregion Private Fields

        #region string Resource JustCode Block

        /// <summary>
        /// On the first read _Level0 is null, so CreateResource("Level0") runs and its result is
        /// stored. On the second read the field is non-null and ?? returns it without another call.
        /// If CreateResource returned null, the field would stay null and the next read would call
        /// it again. The same trace holds for every property in this block.
        /// </summary>
        public ITextResource Level0 { get { return _Level0 ?? (_Level0 = CreateResource("Level0")); } }

        /// <summary>
        /// A separate key and field from Level0, so either text can be read without creating the
        /// other.
        /// </summary>
        public ITextResource Level0Description { get { return _Level0Description ?? (_Level0Description = CreateResource("Level0Description")); } }

        /// <summary>
        /// Level1 and Level1Description repeat the Level0 pair under their own keys and their own
        /// caches.
        /// </summary>
        public ITextResource Level1 { get { return _Level1 ?? (_Level1 = CreateResource("Level1")); } }

        public ITextResource Level1Description { get { return _Level1Description ?? (_Level1Description = CreateResource("Level1Description")); } }

        /// <summary>
        /// Only the caption text lives here. The schema classes carry a separate
        /// TestCoveragePercent integer, which defaults to -1.
        /// </summary>
        public ITextResource TestCoveragePercent { get { return _TestCoveragePercent ?? (_TestCoveragePercent = CreateResource("TestCoveragePercent")); } }

        /// <summary>
        /// Nine status texts follow, StatusOk through StatusNotTested, each with a distinct key and
        /// field. Nothing in this class maps a status value to one of them, so choosing the right
        /// one is up to the caller.
        /// </summary>
        public ITextResource StatusOk { get { return _StatusOk ?? (_StatusOk = CreateResource("StatusOk")); } }

        public ITextResource StatusPassed { get { return _StatusPassed ?? (_StatusPassed = CreateResource("StatusPassed")); } }

        public ITextResource StatusSkipped { get { return _StatusSkipped ?? (_StatusSkipped = CreateResource("StatusSkipped")); } }

        public ITextResource StatusWarning { get { return _StatusWarning ?? (_StatusWarning = CreateResource("StatusWarning")); } }

        public ITextResource StatusRemark { get { return _StatusRemark ?? (_StatusRemark = CreateResource("StatusRemark")); } }

        public ITextResource StatusIncomplete { get { return _StatusIncomplete ?? (_StatusIncomplete = CreateResource("StatusIncomplete")); } }

        public ITextResource StatusFailed { get { return _StatusFailed ?? (_StatusFailed = CreateResource("StatusFailed")); } }

        /// <summary>
        /// StatusNone and StatusNotTested are separate keys, so the two can read differently in
        /// each language.
        /// </summary>
        public ITextResource StatusNone { get { return _StatusNone ?? (_StatusNone = CreateResource("StatusNone")); } }

        public ITextResource StatusNotTested { get { return _StatusNotTested ?? (_StatusNotTested = CreateResource("StatusNotTested")); } }

        /// <summary>
        /// These are four title variants whose underscore suffix is part of the key literal; for
        /// example, LabelTitle_MASS looks up exactly that string. This class does not pick among
        /// the variants.
        /// </summary>
        public ITextResource LabelTitle_Generic { get { return _LabelTitle_Generic ?? (_LabelTitle_Generic = CreateResource("LabelTitle_Generic")); } }

        public ITextResource LabelTitle_MASS { get { return _LabelTitle_MASS ?? (_LabelTitle_MASS = CreateResource("LabelTitle_MASS")); } }

        public ITextResource LabelTitle_LEVEL { get { return _LabelTitle_LEVEL ?? (_LabelTitle_LEVEL = CreateResource("LabelTitle_LEVEL")); } }

        public ITextResource LabelTitle_EMF { get { return _LabelTitle_EMF ?? (_LabelTitle_EMF = CreateResource("LabelTitle_EMF")); } }

        /// <summary>
        /// From here on, the Label prefix is part of the key as well: LabelCustomerData requests
        /// "LabelCustomerData", not "CustomerData".
        /// </summary>
        public ITextResource LabelCustomerData { get { return _LabelCustomerData ?? (_LabelCustomerData = CreateResource("LabelCustomerData")); } }

        public ITextResource LabelCustomerName { get { return _LabelCustomerName ?? (_LabelCustomerName = CreateResource("LabelCustomerName")); } }

        public ITextResource LabelAddress { get { return _LabelAddress ?? (_LabelAddress = CreateResource("LabelAddress")); } }

        public ITextResource LabelPhone { get { return _LabelPhone ?? (_LabelPhone = CreateResource("LabelPhone")); } }

        public ITextResource LabelEmail { get { return _LabelEmail ?? (_LabelEmail = CreateResource("LabelEmail")); } }

        public ITextResource LabelVerificationData { get { return _LabelVerificationData ?? (_LabelVerificationData = CreateResource("LabelVerificationData")); } }

        public ITextResource LabelInspectorName { get { return _LabelInspectorName ?? (_LabelInspectorName = CreateResource("LabelInspectorName")); } }

        public ITextResource LabelLocation { get { return _LabelLocation ?? (_LabelLocation = CreateResource("LabelLocation")); } }

        public ITextResource LabelDatePerformed { get { return _LabelDatePerformed ?? (_LabelDatePerformed = CreateResource("LabelDatePerformed")); } }

        public ITextResource LabelCertificatePrinted { get { return _LabelCertificatePrinted ?? (_LabelCertificatePrinted = CreateResource("LabelCertificatePrinted")); } }

        public ITextResource LabelVerificationType { get { return _LabelVerificationType ?? (_LabelVerificationType = CreateResource("LabelVerificationType")); } }

        public ITextResource LabelReason { get { return _LabelReason ?? (_LabelReason = CreateResource("LabelReason")); } }

        public ITextResource LabelTestResults { get { return _LabelTestResults ?? (_LabelTestResults = CreateResource("LabelTestResults")); } }

        public ITextResource LabelTestModule { get { return _LabelTestModule ?? (_LabelTestModule = CreateResource("LabelTestModule")); } }

        public ITextResource LabelTestResult { get { return _LabelTestResult ?? (_LabelTestResult = CreateResource("LabelTestResult")); } }

        public ITextResource LabelOverall { get { return _LabelOverall ?? (_LabelOverall = CreateResource("LabelOverall")); } }

        /// <summary>
        /// The trailing 1 belongs to the key. LabelUserActions1 and the next property,
        /// LabelUserAction, are two different texts with two caches.
        /// </summary>
        public ITextResource LabelUserActions1 { get { return _LabelUserActions1 ?? (_LabelUserActions1 = CreateResource("LabelUserActions1")); } }

        public ITextResource LabelUserAction { get { return _LabelUserAction ?? (_LabelUserAction = CreateResource("LabelUserAction")); } }

        public ITextResource LabelMeterDetails { get { return _LabelMeterDetails ?? (_LabelMeterDetails = CreateResource("LabelMeterDetails")); } }

        public ITextResource LabelType { get { return _LabelType ?? (_LabelType = CreateResource("LabelType")); } }

        public ITextResource LabelSerialNo { get { return _LabelSerialNo ?? (_LabelSerialNo = CreateResource("LabelSerialNo")); } }

        /// <summary>
        /// Converter and sensor variants of the serial number, VNumber and CGNo keys sit beside the
        /// unprefixed LabelVNumber and LabelCGNo further down. Each is looked up and cached
        /// separately.
        /// </summary>
        public ITextResource LabelConverterSerialNo { get { return _LabelConverterSerialNo ?? (_LabelConverterSerialNo = CreateResource("LabelConverterSerialNo")); } }

        public ITextResource LabelConverterVNumber { get { return _LabelConverterVNumber ?? (_LabelConverterVNumber = CreateResource("LabelConverterVNumber")); } }

        public ITextResource LabelConverterCGNo { get { return _LabelConverterCGNo ?? (_LabelConverterCGNo = CreateResource("LabelConverterCGNo")); } }

        public ITextResource LabelSensorVNumber { get { return _LabelSensorVNumber ?? (_LabelSensorVNumber = CreateResource("LabelSensorVNumber")); } }

        /// <summary>
        /// This key is distinct from the later ElectronicRevision property: this one carries the
        /// Label prefix and the other does not, so the two can hold different wording.
        /// </summary>
        public ITextResource LabelElectronicRevision { get { return _LabelElectronicRevision ?? (_LabelElectronicRevision = CreateResource("LabelElectronicRevision")); } }

        public ITextResource LabelCalibrationDate { get { return _LabelCalibrationDate ?? (_LabelCalibrationDate = CreateResource("LabelCalibrationDate")); } }

        public ITextResource LabelTag { get { return _LabelTag ?? (_LabelTag = CreateResource("LabelTag")); } }

        public ITextResource LabelSIL { get { return _LabelSIL ?? (_LabelSIL = CreateResource("LabelSIL")); } }

        public ITextResource LabelOpticheckDetails { get { return _LabelOpticheckDetails ?? (_LabelOpticheckDetails = CreateResource("LabelOpticheckDetails")); } }

        /// <summary>
        /// This is not the same text as the SupportedMeters property further down, because the keys
        /// differ in the Label prefix.
        /// </summary>
        public ITextResource LabelSupportedMeters { get { return _LabelSupportedMeters ?? (_LabelSupportedMeters = CreateResource("LabelSupportedMeters")); } }

        public ITextResource LabelVersion { get { return _LabelVersion ?? (_LabelVersion = CreateResource("LabelVersion")); } }

        public ITextResource LabelApplicationDetails { get { return _LabelApplicationDetails ?? (_LabelApplicationDetails = CreateResource("LabelApplicationDetails")); } }

        public ITextResource LabelProcessMedium { get { return _LabelProcessMedium ?? (_LabelProcessMedium = CreateResource("LabelProcessMedium")); } }

        public ITextResource LabelTemperature { get { return _LabelTemperature ?? (_LabelTemperature = CreateResource("LabelTemperature")); } }

        public ITextResource LabelPressure { get { return _LabelPressure ?? (_LabelPressure = CreateResource("LabelPressure")); } }

        public ITextResource LabelDensity { get { return _LabelDensity ?? (_LabelDensity = CreateResource("LabelDensity")); } }

        public ITextResource LabelInlet { get { return _LabelInlet ?? (_LabelInlet = CreateResource("LabelInlet")); } }

        public ITextResource LabelOutlet { get { return _LabelOutlet ?? (_LabelOutlet = CreateResource("LabelOutlet")); } }

        public ITextResource LabelAmpermeterReference { get { return _LabelAmpermeterReference ?? (_LabelAmpermeterReference = CreateResource("LabelAmpermeterReference")); } }

        public ITextResource LabelComments { get { return _LabelComments ?? (_LabelComments = CreateResource("LabelComments")); } }

        public ITextResource LabelDefaultPassedComment { get { return _LabelDefaultPassedComment ?? (_LabelDefaultPassedComment = CreateResource("LabelDefaultPassedComment")); } }

        public ITextResource LabelDate { get { return _LabelDate ?? (_LabelDate = CreateResource("LabelDate")); } }

        public ITextResource LabelOperatorSign { get { return _LabelOperatorSign ?? (_LabelOperatorSign = CreateResource("LabelOperatorSign")); } }

        public ITextResource LabelInspectorSign { get { return _LabelInspectorSign ?? (_LabelInspectorSign = CreateResource("LabelInspectorSign")); } }

        public ITextResource LabelDetailedTestResults { get { return _LabelDetailedTestResults ?? (_LabelDetailedTestResults = CreateResource("LabelDetailedTestResults")); } }

        public ITextResource LabelValue { get { return _LabelValue ?? (_LabelValue = CreateResource("LabelValue")); } }

        /// <summary>
        /// The 2 suffix is part of the key, just like the 1 in LabelUserActions1.
        /// </summary>
        public ITextResource LabelRequiredActions2 { get { return _LabelRequiredActions2 ?? (_LabelRequiredActions2 = CreateResource("LabelRequiredActions2")); } }

        /// <summary>
        /// Keys without the Label prefix start here. The lookup uses the same lazy, cached pattern.
        /// </summary>
        public ITextResource FeatureNotAvailable { get { return _FeatureNotAvailable ?? (_FeatureNotAvailable = CreateResource("FeatureNotAvailable")); } }

        /// <summary>
        /// Report, SummarySuffix and DetailedSuffix are three independent texts. Any combination of
        /// them is assembled outside this class.
        /// </summary>
        public ITextResource Report { get { return _Report ?? (_Report = CreateResource("Report")); } }

        public ITextResource SummarySuffix { get { return _SummarySuffix ?? (_SummarySuffix = CreateResource("SummarySuffix")); } }

        public ITextResource DetailedSuffix { get { return _DetailedSuffix ?? (_DetailedSuffix = CreateResource("DetailedSuffix")); } }

        /// <summary>
        /// Only the message text lives here; no exception type is involved in this class.
        /// </summary>
        public ITextResource FileInUseExceptionMessage { get { return _FileInUseExceptionMessage ?? (_FileInUseExceptionMessage = CreateResource("FileInUseExceptionMessage")); } }

        public ITextResource SupportedMeters { get { return _SupportedMeters ?? (_SupportedMeters = CreateResource("SupportedMeters")); } }

        /// <summary>
        /// Yes and No are separate keys, each created on first read and cached afterwards.
        /// </summary>
        public ITextResource Yes { get { return _Yes ?? (_Yes = CreateResource("Yes")); } }

        public ITextResource No { get { return _No ?? (_No = CreateResource("No")); } }

        public ITextResource UnableToLoginAsHmi { get { return _UnableToLoginAsHmi ?? (_UnableToLoginAsHmi = CreateResource("UnableToLoginAsHmi")); } }

        public ITextResource LabelVNumber { get { return _LabelVNumber ?? (_LabelVNumber = CreateResource("LabelVNumber")); } }

        public ITextResource LabelCGNo { get { return _LabelCGNo ?? (_LabelCGNo = CreateResource("LabelCGNo")); } }

        public ITextResource Sensor { get { return _Sensor ?? (_Sensor = CreateResource("Sensor")); } }

        /// <summary>
        /// This is the LabelElectronicRevision key without its prefix, and therefore a different
        /// lookup with its own cache.
        /// </summary>
        public ITextResource ElectronicRevision { get { return _ElectronicRevision ?? (_ElectronicRevision = CreateResource("ElectronicRevision")); } }

        /// <summary>
        /// This key and cache are separate from LabelAmpermeterReference.
        /// </summary>
        public ITextResource Reference { get { return _Reference ?? (_Reference = CreateResource("Reference")); } }

        #endregion string Resource JustCode Block

        /// <summary>
        /// typeof(OpticheckDiagnosisRuntimeTexts).Assembly always names the assembly that contains
        /// this class, even when a subclass instance is created from another assembly. The pattern
        /// has one {0} slot; with "eng" in that slot it reads
        /// OpticheckDiagnosis.Runtime.Internationalization.eng.xml. The seven codes are
        /// three-letter ISO 639-2 language codes. The body is empty because all setup happens in
        /// the base class.
        /// </summary>
        public OpticheckDiagnosisRuntimeTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(OpticheckDiagnosisRuntimeTexts).Assembly, "OpticheckDiagnosis.Runtime.Internationalization.{0}.xml", new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
        {
        }
    }
}
