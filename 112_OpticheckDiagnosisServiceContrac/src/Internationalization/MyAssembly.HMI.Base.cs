/*
 * Exposes a fixed set of localizable texts as read-only ITextResource properties on top of
 * LocalTextTableBase. Each property builds its resource the first time it is read. It asks
 * StringResourceLookup.GetString for the string tied to a fixed numeric id, passes that string to
 * the inherited CreateResource, and stores the result in its own private field so later reads skip
 * both calls. The constructor only forwards the text resource manager, this type's assembly, its
 * namespace-qualified name and a list of generated file paths to the base class. No property does
 * any work until it is first read, so the table can be constructed early and only the texts
 * actually used are built.
 */
using TextResources;
using TextResources.ResourceManager;
namespace OpticheckDiagnosisService.Contract.Internationalization
{

    /// <summary>
    /// Instances hold no state beyond one cache field per property plus whatever the base class
    /// keeps. Two instances built from the same manager therefore each create and cache their own
    /// ITextResource objects rather than sharing them.
    /// </summary>
    public class OpticheckDiagnosisServiceContractTexts : LocalTextTableBase
    {
        #pragma warning disable LT0011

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
        private ITextResource _LabelTitle_MASS;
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
        private ITextResource _LabelFlowmeterDetails;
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

        /// <summary>
        /// This lazy pattern is shared by every property below. The ?? operator returns the cached
        /// field when it is non-null. Otherwise the parenthesised assignment runs GetString(35367),
        /// passes the result to CreateResource, stores it in _Level0 and yields the stored value.
        /// The first read of Level0 thus makes one lookup and one creation, and a second read
        /// returns the same object with no calls. If CreateResource returned null, the field would
        /// stay null and both calls would repeat on every read.
        /// </summary>
        public ITextResource Level0 => _Level0 ?? (_Level0 = CreateResource(StringResourceLookup.GetString(35367)));
        /// <summary>
        /// The field is read and assigned without any lock. Two threads reading a property for the
        /// first time at once can each call CreateResource; later reads get whichever assignment
        /// landed last, while the other thread keeps the instance it created.
        /// </summary>
        public ITextResource Level0Description => _Level0Description ?? (_Level0Description = CreateResource(StringResourceLookup.GetString(35358)));
        public ITextResource Level1 => _Level1 ?? (_Level1 = CreateResource(StringResourceLookup.GetString(35328)));
        public ITextResource Level1Description => _Level1Description ?? (_Level1Description = CreateResource(StringResourceLookup.GetString(35335)));
        public ITextResource TestCoveragePercent => _TestCoveragePercent ?? (_TestCoveragePercent = CreateResource(StringResourceLookup.GetString(35433)));
        /// <summary>
        /// Each status text is an independent property with its own id. Adding one means adding a
        /// private field, a property that names that same field on both sides of the ?? expression,
        /// and a new id. Naming another property's field would make both properties return
        /// whichever resource was created first.
        /// </summary>
        public ITextResource StatusOk => _StatusOk ?? (_StatusOk = CreateResource(StringResourceLookup.GetString(35421)));
        public ITextResource StatusPassed => _StatusPassed ?? (_StatusPassed = CreateResource(StringResourceLookup.GetString(35414)));
        public ITextResource StatusSkipped => _StatusSkipped ?? (_StatusSkipped = CreateResource(StringResourceLookup.GetString(35395)));
        public ITextResource StatusWarning => _StatusWarning ?? (_StatusWarning = CreateResource(StringResourceLookup.GetString(35761)));
        public ITextResource StatusRemark => _StatusRemark ?? (_StatusRemark = CreateResource(StringResourceLookup.GetString(35759)));
        public ITextResource StatusIncomplete => _StatusIncomplete ?? (_StatusIncomplete = CreateResource(StringResourceLookup.GetString(35740)));
        public ITextResource StatusFailed => _StatusFailed ?? (_StatusFailed = CreateResource(StringResourceLookup.GetString(35725)));
        public ITextResource StatusNone => _StatusNone ?? (_StatusNone = CreateResource(StringResourceLookup.GetString(35834)));
        public ITextResource StatusNotTested => _StatusNotTested ?? (_StatusNotTested = CreateResource(StringResourceLookup.GetString(35829)));
        /// <summary>
        /// The two title properties differ only in suffix, field and id. Nothing in this class
        /// selects between them.
        /// </summary>
        public ITextResource LabelTitle_MASS => _LabelTitle_MASS ?? (_LabelTitle_MASS = CreateResource(StringResourceLookup.GetString(35813)));
        public ITextResource LabelTitle_EMF => _LabelTitle_EMF ?? (_LabelTitle_EMF = CreateResource(StringResourceLookup.GetString(35797)));
        public ITextResource LabelCustomerData => _LabelCustomerData ?? (_LabelCustomerData = CreateResource(StringResourceLookup.GetString(35780)));
        public ITextResource LabelCustomerName => _LabelCustomerName ?? (_LabelCustomerName = CreateResource(StringResourceLookup.GetString(35638)));
        public ITextResource LabelAddress => _LabelAddress ?? (_LabelAddress = CreateResource(StringResourceLookup.GetString(35608)));
        public ITextResource LabelPhone => _LabelPhone ?? (_LabelPhone = CreateResource(StringResourceLookup.GetString(35605)));
        public ITextResource LabelEmail => _LabelEmail ?? (_LabelEmail = CreateResource(StringResourceLookup.GetString(35584)));
        public ITextResource LabelVerificationData => _LabelVerificationData ?? (_LabelVerificationData = CreateResource(StringResourceLookup.GetString(35707)));
        public ITextResource LabelInspectorName => _LabelInspectorName ?? (_LabelInspectorName = CreateResource(StringResourceLookup.GetString(35681)));
        public ITextResource LabelLocation => _LabelLocation ?? (_LabelLocation = CreateResource(StringResourceLookup.GetString(35668)));
        public ITextResource LabelDatePerformed => _LabelDatePerformed ?? (_LabelDatePerformed = CreateResource(StringResourceLookup.GetString(35650)));
        public ITextResource LabelCertificatePrinted => _LabelCertificatePrinted ?? (_LabelCertificatePrinted = CreateResource(StringResourceLookup.GetString(34997)));
        public ITextResource LabelVerificationType => _LabelVerificationType ?? (_LabelVerificationType = CreateResource(StringResourceLookup.GetString(34973)));
        public ITextResource LabelReason => _LabelReason ?? (_LabelReason = CreateResource(StringResourceLookup.GetString(34947)));
        public ITextResource LabelTestResults => _LabelTestResults ?? (_LabelTestResults = CreateResource(StringResourceLookup.GetString(35071)));
        public ITextResource LabelTestModule => _LabelTestModule ?? (_LabelTestModule = CreateResource(StringResourceLookup.GetString(35040)));
        public ITextResource LabelTestResult => _LabelTestResult ?? (_LabelTestResult = CreateResource(StringResourceLookup.GetString(35024)));
        public ITextResource LabelOverall => _LabelOverall ?? (_LabelOverall = CreateResource(StringResourceLookup.GetString(35008)));
        /// <summary>
        /// LabelUserActions1 and LabelUserAction are separate entries with separate ids and cache
        /// fields, so changing the id of one leaves the text of the other untouched.
        /// </summary>
        public ITextResource LabelUserActions1 => _LabelUserActions1 ?? (_LabelUserActions1 = CreateResource(StringResourceLookup.GetString(34877)));
        public ITextResource LabelUserAction => _LabelUserAction ?? (_LabelUserAction = CreateResource(StringResourceLookup.GetString(34863)));
        public ITextResource LabelFlowmeterDetails => _LabelFlowmeterDetails ?? (_LabelFlowmeterDetails = CreateResource(StringResourceLookup.GetString(34847)));
        public ITextResource LabelType => _LabelType ?? (_LabelType = CreateResource(StringResourceLookup.GetString(34821)));
        public ITextResource LabelSerialNo => _LabelSerialNo ?? (_LabelSerialNo = CreateResource(StringResourceLookup.GetString(34943)));
        public ITextResource LabelConverterSerialNo => _LabelConverterSerialNo ?? (_LabelConverterSerialNo = CreateResource(StringResourceLookup.GetString(34925)));
        public ITextResource LabelConverterVNumber => _LabelConverterVNumber ?? (_LabelConverterVNumber = CreateResource(StringResourceLookup.GetString(34900)));
        public ITextResource LabelConverterCGNo => _LabelConverterCGNo ?? (_LabelConverterCGNo = CreateResource(StringResourceLookup.GetString(35258)));
        public ITextResource LabelSensorVNumber => _LabelSensorVNumber ?? (_LabelSensorVNumber = CreateResource(StringResourceLookup.GetString(35245)));
        public ITextResource LabelElectronicRevision => _LabelElectronicRevision ?? (_LabelElectronicRevision = CreateResource(StringResourceLookup.GetString(35216)));
        public ITextResource LabelCalibrationDate => _LabelCalibrationDate ?? (_LabelCalibrationDate = CreateResource(StringResourceLookup.GetString(35320)));
        public ITextResource LabelTag => _LabelTag ?? (_LabelTag = CreateResource(StringResourceLookup.GetString(35309)));
        public ITextResource LabelSIL => _LabelSIL ?? (_LabelSIL = CreateResource(StringResourceLookup.GetString(35302)));
        public ITextResource LabelOpticheckDetails => _LabelOpticheckDetails ?? (_LabelOpticheckDetails = CreateResource(StringResourceLookup.GetString(35295)));
        public ITextResource LabelSupportedMeters => _LabelSupportedMeters ?? (_LabelSupportedMeters = CreateResource(StringResourceLookup.GetString(35269)));
        public ITextResource LabelVersion => _LabelVersion ?? (_LabelVersion = CreateResource(StringResourceLookup.GetString(35114)));
        public ITextResource LabelApplicationDetails => _LabelApplicationDetails ?? (_LabelApplicationDetails = CreateResource(StringResourceLookup.GetString(35111)));
        public ITextResource LabelProcessMedium => _LabelProcessMedium ?? (_LabelProcessMedium = CreateResource(StringResourceLookup.GetString(35087)));
        public ITextResource LabelTemperature => _LabelTemperature ?? (_LabelTemperature = CreateResource(StringResourceLookup.GetString(35186)));
        public ITextResource LabelPressure => _LabelPressure ?? (_LabelPressure = CreateResource(StringResourceLookup.GetString(35171)));
        public ITextResource LabelDensity => _LabelDensity ?? (_LabelDensity = CreateResource(StringResourceLookup.GetString(35153)));
        public ITextResource LabelInlet => _LabelInlet ?? (_LabelInlet = CreateResource(StringResourceLookup.GetString(35150)));
        /// <summary>
        /// Changing an id here changes only which string GetString returns for this property. Any
        /// resource already cached in the field from an earlier read of the same instance is not
        /// rebuilt.
        /// </summary>
        public ITextResource LabelOutlet => _LabelOutlet ?? (_LabelOutlet = CreateResource(StringResourceLookup.GetString(36537)));
        public ITextResource LabelComments => _LabelComments ?? (_LabelComments = CreateResource(StringResourceLookup.GetString(36533)));
        public ITextResource LabelDefaultPassedComment => _LabelDefaultPassedComment ?? (_LabelDefaultPassedComment = CreateResource(StringResourceLookup.GetString(36515)));
        public ITextResource LabelDate => _LabelDate ?? (_LabelDate = CreateResource(StringResourceLookup.GetString(36493)));
        public ITextResource LabelOperatorSign => _LabelOperatorSign ?? (_LabelOperatorSign = CreateResource(StringResourceLookup.GetString(36487)));
        public ITextResource LabelInspectorSign => _LabelInspectorSign ?? (_LabelInspectorSign = CreateResource(StringResourceLookup.GetString(36585)));
        public ITextResource LabelDetailedTestResults => _LabelDetailedTestResults ?? (_LabelDetailedTestResults = CreateResource(StringResourceLookup.GetString(36572)));
        public ITextResource LabelValue => _LabelValue ?? (_LabelValue = CreateResource(StringResourceLookup.GetString(36549)));
        public ITextResource LabelRequiredActions2 => _LabelRequiredActions2 ?? (_LabelRequiredActions2 = CreateResource(StringResourceLookup.GetString(36400)));
        public ITextResource FeatureNotAvailable => _FeatureNotAvailable ?? (_FeatureNotAvailable = CreateResource(StringResourceLookup.GetString(36390)));
        public ITextResource Report => _Report ?? (_Report = CreateResource(StringResourceLookup.GetString(36362)));
        public ITextResource SummarySuffix => _SummarySuffix ?? (_SummarySuffix = CreateResource(StringResourceLookup.GetString(36353)));
        public ITextResource DetailedSuffix => _DetailedSuffix ?? (_DetailedSuffix = CreateResource(StringResourceLookup.GetString(36479)));
        /// <summary>
        /// FileInUseExceptionMessage only supplies a text resource. This class throws nothing and
        /// formats nothing with it.
        /// </summary>
        public ITextResource FileInUseExceptionMessage => _FileInUseExceptionMessage ?? (_FileInUseExceptionMessage = CreateResource(StringResourceLookup.GetString(36462)));
        /// <summary>
        /// SupportedMeters and LabelSupportedMeters are distinct properties backed by distinct
        /// fields and ids, so they can resolve to different texts even though their names overlap.
        /// </summary>
        public ITextResource SupportedMeters => _SupportedMeters ?? (_SupportedMeters = CreateResource(StringResourceLookup.GetString(36424)));
        /// <summary>
        /// Yes and No follow the same lazy pattern with separate caches, so reading one never
        /// creates the other.
        /// </summary>
        public ITextResource Yes => _Yes ?? (_Yes = CreateResource(StringResourceLookup.GetString(36792)));
        public ITextResource No => _No ?? (_No = CreateResource(StringResourceLookup.GetString(36796)));

        /// <summary>
        /// The body is empty, and all arguments go to LocalTextTableBase. The name string equals
        /// this namespace joined to this class name, but it is a literal, so renaming either leaves
        /// it out of step unless the literal is edited too. The assembly argument comes from
        /// typeof, so it follows the class if it moves. The seven relative paths under Generated/
        /// are passed in the given order; this class never reads them itself.
        /// </summary>
        public OpticheckDiagnosisServiceContractTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(OpticheckDiagnosisServiceContractTexts).Assembly, "OpticheckDiagnosisService.Contract.Internationalization.OpticheckDiagnosisServiceContractTexts", new[]
            {
                "Generated/MyAssembly.TestFramework.cs",
                "Generated/MyAssembly.TextResources.cs",
                "Generated/MyAssembly.HMI.Core.cs",
                "Generated/MyAssembly.HMI.Core.Compat.cs",
                "Generated/MyAssembly.OpticheckDiagnosis.Runtime.cs",
                "Generated/MyAssembly.DeviceMetaInfo.cs",
                "Generated/MyAssembly.HMI.Base.cs"
            })
        {
        }
    }
}
