/*
 * Serves application information (manufacturer data, name, description, vendor, version and logo)
 * by reading it from the service's contract on each access. It also builds the change-log file
 * path from the application directory, which is captured once at construction.
 */
using AboutService.Contract;
using AboutService.Contract.Arguments;
using AboutService.Contract.ServiceModel;
using Common.ManufacturerInfo;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;

namespace AboutService
{
    public class AboutService : Service<IAboutServiceDtmContract>, IAboutService
    {
        private const string ChangeLogFileName = "ChangeLog.html";
        private readonly string _appPath;

        private readonly IDeviceCommunication _deviceCommunication;

        public AboutService(IContext context)
            : base(context)
        {
            _appPath = context.Environment.AppPath;
            _deviceCommunication = context.DeviceAccess.DeviceCommunication;
        }

        /// <summary>
        /// Returns false whatever service type is passed.
        /// </summary>
        public override bool RequiresLock(Type serviceType)
        {
            return false;
        }

        public ManufacturerInfo ManufacturerInfo => Contract.ManufacturerInfo;

        /// <summary>
        /// Reads through the IAboutServiceCommonContract view of the contract. The cast throws
        /// InvalidCastException if the contract object does not implement that interface.
        /// </summary>
        public ITextResource ApplicationName => ((IAboutServiceCommonContract)Contract).ApplicationName;

        public ITextResource Description => Contract.Description;

        public ITextResource Vendor => Contract.Vendor;

        public ITextResource Version => Contract.Version;

        /// <summary>
        /// Recomputed on every read from the stored application path, for example an application
        /// path of C:\App gives C:\App\ChangeLog.html.
        /// </summary>
        public string ChangeLogFilePath
        {
            get
            {
                return Path.Combine(_appPath, ChangeLogFileName);
            }
        }

        /// <summary>
        /// Uses the same common-contract cast as ApplicationName, so it has the same cast-failure
        /// behaviour.
        /// </summary>
        public Stream CompanyLogo => ((IAboutServiceCommonContract)Contract).CompanyLogo;

        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            var changedArguments = updatedArguments.ToList();
        }

        /// <summary>
        /// Both capability checks complete synchronously with false, so this service offers neither
        /// snapshot data nor report content.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(false);
        }

        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(false);
        }
    }
}
