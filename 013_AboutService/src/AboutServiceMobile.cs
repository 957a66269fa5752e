/*
 * Serves the same about-information interface for the mobile contract. The application name comes
 * from the environment's product name, which is captured at construction. Manufacturer data is
 * built from the contract's company URL, and the logo comes from the common contract view.
 */
using AboutService.Contract;
using AboutService.Contract.Arguments;
using AboutService.Contract.ServiceModel;
using Common.ManufacturerInfo;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.IO;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;

namespace AboutService
{
    public class AboutServiceMobile : Service<IAboutServiceMobileContract>, IAboutService
    {
        /// <summary>
        /// Read once from the environment, so later environment changes are not reflected in
        /// ApplicationName.
        /// </summary>
        private readonly string _productName;

        public AboutServiceMobile(IContext context)
            : base(context)
        {
            _productName = context.Environment.ProductName;
        }

        /// <summary>
        /// Builds a new ManufacturerInfo on every read. The contract supplies only the company URL,
        /// and the remaining arguments are fixed literals.
        /// </summary>
        public ManufacturerInfo ManufacturerInfo => new ManufacturerInfo("", "", "", "", Contract.CompanyUrl, null, true);

        /// <summary>
        /// A plain settable property that stays null until a caller assigns it. Unlike the other
        /// implementation, it is not derived from an application directory.
        /// </summary>
        public string ChangeLogFilePath { get; set; }

        /// <summary>
        /// The delegate returns the stored product name, so the text never changes after
        /// construction.
        /// </summary>
        public ITextResource ApplicationName => new DelegateTextResource(() => _productName);

        public ITextResource Description => throw new NotImplementedException();

        public ITextResource Vendor => throw new NotImplementedException();

        public ITextResource Version => throw new NotImplementedException();

        public string DeviceImageFilePath => throw new NotImplementedException();

        public Stream CompanyLogo => ((IAboutServiceCommonContract)Contract).CompanyLogo;

        public bool HasMultipleDTMTypes => throw new NotImplementedException();

        public Task<OperationResult> UpdateCurrentDTMType()
        {
            throw new NotImplementedException();
        }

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
