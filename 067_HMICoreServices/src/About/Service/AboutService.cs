/*
 * Serves About-box data for a host whose contract is an IDtmAboutServiceContract. Most properties
 * read their value from the contract each time they are accessed and cache nothing. The exception
 * is the change-log path, which is built from the application path captured at construction. The
 * service reports no lock requirement for any service type.
 */
namespace HMI.Core.Services.About.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Common.ManufacturerInfo;
    using System.Linq;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services.About.Contract;
    using HMI.Core.Services.About.ServiceModel;
    using HMI.Core.Services.Events.General;
    using HMI.Core.Services.Licensing;
    using HMI.Core.Utils;
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Class AboutService.
    /// </summary>
    public class AboutService : Service<IDtmAboutServiceContract>, IAboutService
    {
        /// <summary>
        /// File name that ChangeLogFilePath joins onto the application path.
        /// </summary>
        private const string ChangeLogFileName = "ChangeLog.html";

        /// <summary>
        /// Captured once from the context environment, so later changes to AppPath are not picked
        /// up.
        /// </summary>
        private readonly string applicationPath;

        private readonly IDeviceCommunication deviceCommunication;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutService" /> class.
        /// </summary>
        /// <param name="context">Context for <see cref="AboutService" />.</param>
        public AboutService(IContext context)
            : base(context, ServiceFunctionality.About)
        {
            this.applicationPath = context.Environment.AppPath;
            this.deviceCommunication = context.DeviceAccess.DeviceCommunication;
        }

        /// <inheritdoc />
        public override bool RequiresLock(Type serviceType)
        {
            // Returns false for every serviceType passed in.
            return false;
        }

        /// <inheritdoc />
        public ManufacturerInfo ManufacturerInfo
        {
            get
            {
                // Read from the contract on every access, so callers always see the contract's
                // current value rather than a snapshot.
                return this.Contract.ManufacturerInfo;
            }
        }

        /// <inheritdoc />
        public ITextResource ApplicationName
        {
            get
            {
                return this.Contract.ApplicationName;
            }
        }

        /// <inheritdoc />
        public ITextResource Description
        {
            get
            {
                return this.Contract.Description;
            }
        }

        /// <inheritdoc />
        public ITextResource Vendor
        {
            get
            {
                return this.Contract.Vendor;
            }
        }

        /// <inheritdoc />
        public ITextResource Version
        {
            get
            {
                return this.Contract.Version;
            }
        }

        /// <inheritdoc />
        public string ChangeLogFilePath
        {
            get
            {
                // For example, an AppPath of "C:\App" gives "C:\App\ChangeLog.html". Path.Combine
                // throws if applicationPath is null, and nothing checks that the file exists.
                return Path.Combine(this.applicationPath, AboutService.ChangeLogFileName);
            }
        }

        /// <inheritdoc />
        public Stream CompanyLogo
        {
            get
            {
                // The contract's stream is handed out directly on each read, and nothing here
                // opens, rewinds or disposes it.
                return this.Contract.CompanyLogo;
            }
        }

        /// <inheritdoc />
        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            var arguments = updatedArguments.ToList();
        }
    }
}
