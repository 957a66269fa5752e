using TextResources;
using TextResources.ResourceManager;

namespace HMI.Core.Services.Internationalization
{
    /// <summary>
    /// Defines all texts of the HMI.Core.Services assembly.
    /// </summary>
    public class HmiCoreServicesTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each field caches one resource. It stays null until its property is read for the first
        /// time, and later reads return the same instance.
        /// </summary>
        private ITextResource reportTitleBeginning;
        private ITextResource reportDate;
        private ITextResource reportDeviceTag;
        private ITextResource reportApplication;
        private ITextResource reportSerialNumber;
        private ITextResource reportDeviceParametersOverviewHeading;
        private ITextResource reportDeviceParametersOverviewText;
        private ITextResource reportContentProvidersSectionLabel;
        /// <summary>
        /// These five NE107 status texts follow the same lazy pattern as the report texts above.
        /// </summary>
        private ITextResource ne107DeviceStatusFailure;
        private ITextResource ne107DeviceStatusFunctionCheck;
        private ITextResource ne107DeviceStatusInformation;
        private ITextResource ne107DeviceStatusMaintenanceRequired;
        /// <summary>
        /// The cache is not synchronized, so two threads reading a property for the first time can
        /// each call CreateResource once.
        /// </summary>
        private ITextResource ne107DeviceStatusOutOfSpec;
        /// <summary>
        /// Initializes a new instance of the <see cref="HmiCoreServicesTexts"/> class.
        /// </summary>
        public HmiCoreServicesTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(HmiCoreServicesTexts).Assembly, "TextResources.HmiCoreServices",
                    new string[] { "ENU", "DEU", "ESN", "FRA" })
        {

        }
        /// <summary>
        /// Gets the text resource 'Report_TitleBeginning'
        /// </summary>
        public ITextResource Report_TitleBeginning => this.reportTitleBeginning ?? (this.reportTitleBeginning = CreateResource("TextResource.Report_TitleBeginning"));
        /// <summary>
        /// Gets the text resource 'Report_Date'
        /// </summary>
        public ITextResource Report_Date => this.reportDate ?? (this.reportDate = CreateResource("TextResource.Report_Date"));
        /// <summary>
        /// Gets the text resource 'Report_DeviceTag'
        /// </summary>
        public ITextResource Report_DeviceTag => this.reportDeviceTag ?? (this.reportDeviceTag = CreateResource("TextResource.Report_DeviceTag"));
        /// <summary>
        /// Gets the text resource 'Report_Application'
        /// </summary>
        public ITextResource Report_Application => this.reportApplication ?? (this.reportApplication = CreateResource("TextResource.Report_Application"));
        /// <summary>
        /// Gets the text resource 'Report_SerialNumber'
        /// </summary>
        public ITextResource Report_SerialNumber => this.reportSerialNumber ?? (this.reportSerialNumber = CreateResource("TextResource.Report_SerialNumber"));
        /// <summary>
        /// Gets the text resource 'Report_DeviceParametersOverviewHeading'
        /// </summary>
        public ITextResource Report_DeviceParametersOverviewHeading => this.reportDeviceParametersOverviewHeading ?? (this.reportDeviceParametersOverviewHeading = CreateResource("TextResource.Report_DeviceParametersOverviewHeading"));
        /// <summary>
        /// Gets the text resource 'Report_DeviceParametersOverviewText'
        /// </summary>
        public ITextResource Report_DeviceParametersOverviewText => this.reportDeviceParametersOverviewText ?? (this.reportDeviceParametersOverviewText = CreateResource("TextResource.Report_DeviceParametersOverviewText"));
        /// <summary>
        /// Gets the text resource 'Report_ReportContentProvidersSectionLabel'
        /// </summary>
        public ITextResource Report_ReportContentProvidersSectionLabel => this.reportContentProvidersSectionLabel ?? (this.reportContentProvidersSectionLabel = CreateResource("TextResource.Report_ReportContentProvidersSectionLabel"));
        /// <summary>
        /// Gets the text resource 'NE107DeviceStatus_Failure'
        /// </summary>
        public ITextResource NE107DeviceStatus_Failure => this.ne107DeviceStatusFailure ?? (this.ne107DeviceStatusFailure = CreateResource("TextResource.NE107DeviceStatus_Failure"));
        /// <summary>
        /// Gets the text resource 'NE107DeviceStatus_FunctionCheck'
        /// </summary>
        public ITextResource NE107DeviceStatus_FunctionCheck => this.ne107DeviceStatusFunctionCheck ?? (this.ne107DeviceStatusFunctionCheck = CreateResource("TextResource.NE107DeviceStatus_FunctionCheck"));
        /// <summary>
        /// Gets the text resource 'NE107DeviceStatus_Information'
        /// </summary>
        public ITextResource NE107DeviceStatus_Information => this.ne107DeviceStatusInformation ?? (this.ne107DeviceStatusInformation = CreateResource("TextResource.NE107DeviceStatus_Information"));
        /// <summary>
        /// Gets the text resource 'NE107DeviceStatus_MaintenanceRequired'
        /// </summary>
        public ITextResource NE107DeviceStatus_MaintenanceRequired => this.ne107DeviceStatusMaintenanceRequired ?? (this.ne107DeviceStatusMaintenanceRequired = CreateResource("TextResource.NE107DeviceStatus_MaintenanceRequired"));
        /// <summary>
        /// Gets the text resource 'NE107DeviceStatus_OutOfSpec'
        /// </summary>
        public ITextResource NE107DeviceStatus_OutOfSpec => this.ne107DeviceStatusOutOfSpec ?? (this.ne107DeviceStatusOutOfSpec = CreateResource("TextResource.NE107DeviceStatus_OutOfSpec"));
    }
}
