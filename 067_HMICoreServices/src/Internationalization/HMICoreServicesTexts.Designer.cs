using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace HMI.Core.Services.Internationalization
{
    public class HMICoreServicesTexts : LocalTextTableBase
    {
        public HMICoreServicesTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(HMICoreServicesTexts).Assembly, "HMI.Core.Services.Internationalization.HMICoreServicesTexts", "de-DE", "en-US", "cs-CZ", "es-ES", "pt-PT", "pt-BR")
        {
        }

        private ITextResource _report_TitleBeginning;

        public ITextResource Report_TitleBeginning
        {
            get
            {
                return _report_TitleBeginning ?? (_report_TitleBeginning = CreateResource("Report_TitleBeginning"));
            }
        }

        private ITextResource _report_Date;

        public ITextResource Report_Date
        {
            get
            {
                return _report_Date ?? (_report_Date = CreateResource("Report_Date"));
            }
        }

        private ITextResource _report_DeviceTag;

        public ITextResource Report_DeviceTag
        {
            get
            {
                return _report_DeviceTag ?? (_report_DeviceTag = CreateResource("Report_DeviceTag"));
            }
        }

        private ITextResource _report_Application;

        public ITextResource Report_Application
        {
            get
            {
                return _report_Application ?? (_report_Application = CreateResource("Report_Application"));
            }
        }

        private ITextResource _report_SerialNumber;

        public ITextResource Report_SerialNumber
        {
            get
            {
                return _report_SerialNumber ?? (_report_SerialNumber = CreateResource("Report_SerialNumber"));
            }
        }

        private ITextResource _report_DeviceParametersOverviewHeading;

        public ITextResource Report_DeviceParametersOverviewHeading
        {
            get
            {
                return _report_DeviceParametersOverviewHeading ?? (_report_DeviceParametersOverviewHeading = CreateResource("Report_DeviceParametersOverviewHeading"));
            }
        }

        private ITextResource _report_DeviceParametersOverviewText;

        public ITextResource Report_DeviceParametersOverviewText
        {
            get
            {
                return _report_DeviceParametersOverviewText ?? (_report_DeviceParametersOverviewText = CreateResource("Report_DeviceParametersOverviewText"));
            }
        }

        private ITextResource _report_ReportContentProvidersSectionLabel;
        
        public ITextResource Report_ReportContentProvidersSectionLabel
        {
            get
            {
                return _report_ReportContentProvidersSectionLabel ?? (_report_ReportContentProvidersSectionLabel = CreateResource("Report_ReportContentProvidersSectionLabel"));
            }
        }

        private ITextResource _report_ImageAttachmentsHeading;

        public ITextResource Report_ImageAttachmentsHeading
        {
            get
            {
                return _report_ImageAttachmentsHeading ?? (_report_ImageAttachmentsHeading = CreateResource("Report_ImageAttachmentsHeading"));
            }
        }

        private ITextResource _nE107DeviceStatus_Failure;

        public ITextResource NE107DeviceStatus_Failure
        {
            get
            {
                return _nE107DeviceStatus_Failure ?? (_nE107DeviceStatus_Failure = CreateResource("NE107DeviceStatus_Failure"));
            }
        }

        private ITextResource _nE107DeviceStatus_FunctionCheck;

        public ITextResource NE107DeviceStatus_FunctionCheck
        {
            get
            {
                return _nE107DeviceStatus_FunctionCheck ?? (_nE107DeviceStatus_FunctionCheck = CreateResource("NE107DeviceStatus_FunctionCheck"));
            }
        }

        private ITextResource _nE107DeviceStatus_Information;

        public ITextResource NE107DeviceStatus_Information
        {
            get
            {
                return _nE107DeviceStatus_Information ?? (_nE107DeviceStatus_Information = CreateResource("NE107DeviceStatus_Information"));
            }
        }

        private ITextResource _nE107DeviceStatus_MaintenanceRequired;

        public ITextResource NE107DeviceStatus_MaintenanceRequired
        {
            get
            {
                return _nE107DeviceStatus_MaintenanceRequired ?? (_nE107DeviceStatus_MaintenanceRequired = CreateResource("NE107DeviceStatus_MaintenanceRequired"));
            }
        }

        private ITextResource _nE107DeviceStatus_OutOfSpec;

        public ITextResource NE107DeviceStatus_OutOfSpec
        {
            get
            {
                return _nE107DeviceStatus_OutOfSpec ?? (_nE107DeviceStatus_OutOfSpec = CreateResource("NE107DeviceStatus_OutOfSpec"));
            }
        }

        private ITextResource _deviceIdentificationService_StandardInfoServiceName;

        public ITextResource DeviceIdentificationService_StandardInfoServiceName
        {
            get
            {
                return _deviceIdentificationService_StandardInfoServiceName ?? (_deviceIdentificationService_StandardInfoServiceName = CreateResource("DeviceIdentificationService_StandardInfoServiceName"));
            }
        }

        private ITextResource _deviceIdentificationService_BleInfoServiceName;

        public ITextResource DeviceIdentificationService_BleInfoServiceName
        {
            get
            {
                return _deviceIdentificationService_BleInfoServiceName ?? (_deviceIdentificationService_BleInfoServiceName = CreateResource("DeviceIdentificationService_BleInfoServiceName"));
            }
        }

        private ITextResource _deviceIdentificationService_DeviceName;

        public ITextResource DeviceIdentificationService_DeviceName
        {
            get
            {
                return _deviceIdentificationService_DeviceName ?? (_deviceIdentificationService_DeviceName = CreateResource("DeviceIdentificationService_DeviceName"));
            }
        }

        private ITextResource _deviceIdentificationService_AccessRole;

        public ITextResource DeviceIdentificationService_AccessRole
        {
            get
            {
                return _deviceIdentificationService_AccessRole ?? (_deviceIdentificationService_AccessRole = CreateResource("DeviceIdentificationService_AccessRole"));
            }
        }

        private ITextResource _deviceIdentificationService_Expert;

        public ITextResource DeviceIdentificationService_Expert
        {
            get
            {
                return _deviceIdentificationService_Expert ?? (_deviceIdentificationService_Expert = CreateResource("DeviceIdentificationService_Expert"));
            }
        }

        private ITextResource _deviceIdentificationService_Operator;

        public ITextResource DeviceIdentificationService_Operator
        {
            get
            {
                return _deviceIdentificationService_Operator ?? (_deviceIdentificationService_Operator = CreateResource("DeviceIdentificationService_Operator"));
            }
        }

        private ITextResource _deviceIdentificationService_Service;

        public ITextResource DeviceIdentificationService_Service
        {
            get
            {
                return _deviceIdentificationService_Service ?? (_deviceIdentificationService_Service = CreateResource("DeviceIdentificationService_Service"));
            }
        }

        private ITextResource _deviceIdentificationService_User;

        public ITextResource DeviceIdentificationService_User
        {
            get
            {
                return _deviceIdentificationService_User ?? (_deviceIdentificationService_User = CreateResource("DeviceIdentificationService_User"));
            }
        }

        private ITextResource _deviceIdentificationService_Viewer;

        public ITextResource DeviceIdentificationService_Viewer
        {
            get
            {
                return _deviceIdentificationService_Viewer ?? (_deviceIdentificationService_Viewer = CreateResource("DeviceIdentificationService_Viewer"));
            }
        }

        private ITextResource _deviceIdentificationService_Production;

        public ITextResource DeviceIdentificationService_Production
        {
            get
            {
                return _deviceIdentificationService_Production ?? (_deviceIdentificationService_Production = CreateResource("DeviceIdentificationService_Production"));
            }
        }

        private ITextResource _deviceIdentificationService_Factory;

        public ITextResource DeviceIdentificationService_Factory
        {
            get
            {
                return _deviceIdentificationService_Factory ?? (_deviceIdentificationService_Factory = CreateResource("DeviceIdentificationService_Factory"));
            }
        }

        private ITextResource _deviceIdentificationService_NoAccess;

        public ITextResource DeviceIdentificationService_NoAccess
        {
            get
            {
                return _deviceIdentificationService_NoAccess ?? (_deviceIdentificationService_NoAccess = CreateResource("DeviceIdentificationService_NoAccess"));
            }
        }
    }
}
