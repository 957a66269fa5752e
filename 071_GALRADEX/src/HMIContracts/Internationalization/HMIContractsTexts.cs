/*
 * Supplies localized texts for empty spectrum actions, event log statuses, quality statuses and
 * the device info quick action plugin name. The base class gets this assembly, a resource name
 * pattern and six language codes. Each property creates its text resource on first read and caches
 * it in the matching private field, so every resource is built at most once per instance unless
 * creation yields null.
 */
using TextResources;
using TextResources.ResourceManager;

namespace HMIContracts.Internationalization
{
    public class HMIContractsTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each field starts null and is filled by its matching property; null means the resource
        /// has not been created yet.
        /// </summary>
        private ITextResource _EmptySpectrum_NewSpectrum;
        private ITextResource _EmptySpectrum_ExtendSpectrum;
        private ITextResource _EmptySpectrum_DeletePart;
        private ITextResource _EmptySpectrum_DeleteAll;
        private ITextResource _EmptySpectrum_EditFalseSignal;
        private ITextResource _EmptySpectrum_ReadFromDevice;
        private ITextResource _EmptySpectrum_CyclicRead;
        private ITextResource _EventLog_StatusFailure;
        private ITextResource _EventLog_StatusOutOfSpec;
        private ITextResource _EventLog_StatusMaintenanceReq;
        private ITextResource _EventLog_StatusFunctionCheck;
        private ITextResource _EventLog_StatusInformation;
        private ITextResource _EventLog_Debug;
        private ITextResource _EventLog_MissingStartTime;
        private ITextResource _QualityStatusNonProcessValue;
        private ITextResource _QualityStatusNotUsable;
        private ITextResource _QualityStatusConditionallyUsable;
        private ITextResource _QualityStatusUsable;
        private ITextResource _QualityStatusOutOfSpecification;
        private ITextResource _DeviceInfo_QuickActionPluginName;
    
        /// <summary>
        /// The name pattern has one {0} slot, so with the listed codes it can form names such as
        /// HMIContracts.Internationalization.deu.xml; the constructor body adds nothing.
        /// </summary>
        public HMIContractsTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(HMIContractsTexts).Assembly, "HMIContracts.Internationalization.{0}.xml", new []{ "deu", "eng", "fra", "por", "spa", "zho" })
        {

        }

        /// <summary>
        /// The first read calls CreateResource with the dotted key and stores the result through
        /// ??; later reads return the stored object, and a null result would be created again on
        /// the next read.
        /// </summary>
        public ITextResource EmptySpectrum_NewSpectrum => _EmptySpectrum_NewSpectrum ?? (_EmptySpectrum_NewSpectrum = CreateResource("EmptySpectrum.NewSpectrum"));
        public ITextResource EmptySpectrum_ExtendSpectrum => _EmptySpectrum_ExtendSpectrum ?? (_EmptySpectrum_ExtendSpectrum = CreateResource("EmptySpectrum.ExtendSpectrum"));
        public ITextResource EmptySpectrum_DeletePart => _EmptySpectrum_DeletePart ?? (_EmptySpectrum_DeletePart = CreateResource("EmptySpectrum.DeletePart"));
        public ITextResource EmptySpectrum_DeleteAll => _EmptySpectrum_DeleteAll ?? (_EmptySpectrum_DeleteAll = CreateResource("EmptySpectrum.DeleteAll"));
        /// <summary>
        /// EmptySpectrum keys take the EmptySpectrum. prefix, and the property name puts an
        /// underscore where the key has a dot.
        /// </summary>
        public ITextResource EmptySpectrum_EditFalseSignal => _EmptySpectrum_EditFalseSignal ?? (_EmptySpectrum_EditFalseSignal = CreateResource("EmptySpectrum.EditFalseSignal"));
        public ITextResource EmptySpectrum_ReadFromDevice => _EmptySpectrum_ReadFromDevice ?? (_EmptySpectrum_ReadFromDevice = CreateResource("EmptySpectrum.ReadFromDevice"));
        public ITextResource EmptySpectrum_CyclicRead => _EmptySpectrum_CyclicRead ?? (_EmptySpectrum_CyclicRead = CreateResource("EmptySpectrum.CyclicRead"));
        /// <summary>
        /// EventLog keys follow the same rule, with an EventLog. prefix.
        /// </summary>
        public ITextResource EventLog_StatusFailure => _EventLog_StatusFailure ?? (_EventLog_StatusFailure = CreateResource("EventLog.StatusFailure"));
        public ITextResource EventLog_StatusOutOfSpec => _EventLog_StatusOutOfSpec ?? (_EventLog_StatusOutOfSpec = CreateResource("EventLog.StatusOutOfSpec"));
        public ITextResource EventLog_StatusMaintenanceReq => _EventLog_StatusMaintenanceReq ?? (_EventLog_StatusMaintenanceReq = CreateResource("EventLog.StatusMaintenanceReq"));
        public ITextResource EventLog_StatusFunctionCheck => _EventLog_StatusFunctionCheck ?? (_EventLog_StatusFunctionCheck = CreateResource("EventLog.StatusFunctionCheck"));
        public ITextResource EventLog_StatusInformation => _EventLog_StatusInformation ?? (_EventLog_StatusInformation = CreateResource("EventLog.StatusInformation"));
        public ITextResource EventLog_Debug => _EventLog_Debug ?? (_EventLog_Debug = CreateResource("EventLog.Debug"));
        public ITextResource EventLog_MissingStartTime => _EventLog_MissingStartTime ?? (_EventLog_MissingStartTime = CreateResource("EventLog.MissingStartTime"));
        /// <summary>
        /// Quality status keys have no group prefix, so each key equals its property name.
        /// </summary>
        public ITextResource QualityStatusNonProcessValue => _QualityStatusNonProcessValue ?? (_QualityStatusNonProcessValue = CreateResource("QualityStatusNonProcessValue"));
        public ITextResource QualityStatusNotUsable => _QualityStatusNotUsable ?? (_QualityStatusNotUsable = CreateResource("QualityStatusNotUsable"));
        public ITextResource QualityStatusConditionallyUsable => _QualityStatusConditionallyUsable ?? (_QualityStatusConditionallyUsable = CreateResource("QualityStatusConditionallyUsable"));
        public ITextResource QualityStatusUsable => _QualityStatusUsable ?? (_QualityStatusUsable = CreateResource("QualityStatusUsable"));
        public ITextResource QualityStatusOutOfSpecification => _QualityStatusOutOfSpecification ?? (_QualityStatusOutOfSpecification = CreateResource("QualityStatusOutOfSpecification"));
        /// <summary>
        /// Follows the DeviceInfo. prefix rule with the same lazy creation.
        /// </summary>
        public ITextResource DeviceInfo_QuickActionPluginName => _DeviceInfo_QuickActionPluginName ?? (_DeviceInfo_QuickActionPluginName = CreateResource("DeviceInfo.QuickActionPluginName"));
    }
}
