/*
 * Serves About-box data for a host whose contract is an IMobileAboutServiceContract. Only
 * manufacturer info, application name, company logo and change-log path are usable. The other
 * members throw NotSupportedException, so callers must not read them on this implementation. The
 * application name comes from the environment's product name captured at construction. The
 * change-log path is plain state that stays null until a caller assigns it.
 */
namespace HMI.Core.Services.About.Service
{
    using System;
    using System.IO;
    using Common.ManufacturerInfo;
    using System.Threading.Tasks;
    using HMI.Core.Services.About.Contract;
    using HMI.Core.Services.About.ServiceModel;
    using HMI.Core.Utils;
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Class AboutServiceMobile.
    /// </summary>
    public class AboutServiceMobile : Service<IMobileAboutServiceContract>, IAboutService
    {
        /// <summary>
        /// Taken from context.Environment.ProductName once, in the constructor.
        /// </summary>
        private readonly string applicationName;

        /// <summary>
        /// Null until the ChangeLogFilePath setter runs, because no default path is built here.
        /// </summary>
        private string changeLog;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutServiceMobile" /> class.
        /// </summary>
        /// <param name="context">Context for <see cref="AboutServiceMobile" />.</param>
        public AboutServiceMobile(IContext context)
            : base(context, ServiceFunctionality.About)
        {
            this.applicationName = context.Environment.ProductName;
        }

        /// <inheritdoc />
        public ManufacturerInfo ManufacturerInfo
        {
            get
            {
                // Only the company URL comes from the contract, and the other text fields are
                // empty. A new instance is built on every read, so it reflects the contract's
                // CompanyUrl at that moment.
                return new ManufacturerInfo(string.Empty, string.Empty, string.Empty, string.Empty, this.Contract.CompanyUrl, null, true);
            }
        }

        /// <inheritdoc />
        public string ChangeLogFilePath
        {
            get
            {
                return this.changeLog;
            }
            // Any value, including null, is stored without checks.
            set
            {
                this.changeLog = value;
            }
        }

        /// <inheritdoc />
        public ITextResource ApplicationName
        {
            get
            {
                // Each read creates a new DelegateTextResource that obtains its text through
                // GetApplicationName.
                return new DelegateTextResource(this.GetApplicationName);
            }
        }

        /// <inheritdoc />
        public ITextResource Description
        {
            get
            {
                // Reading this property on the mobile service always throws.
                throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public ITextResource Vendor
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public ITextResource Version
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public string DeviceImageFilePath
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public Stream CompanyLogo
        {
            get
            {
                return this.Contract.CompanyLogo;
            }
        }

        /// <inheritdoc />
        public bool HasMultipleDTMTypes
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public Task<OperationResult> UpdateCurrentDTMType()
        {
            // The method is not async, so the exception is thrown at the call itself rather than
            // through a faulted Task.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <returns>Application name.</returns>
        private string GetApplicationName()
        {
            // Returns the product name captured in the constructor.
            return this.applicationName;
        }
    }
}
