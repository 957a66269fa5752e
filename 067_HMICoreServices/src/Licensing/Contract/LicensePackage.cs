/*
 * Plain data holder that groups a package identifier, a localizable display name and the licensed
 * features the package contains.
 */
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.Services.Licensing.Contract
{
    public class LicensePackage : ILicensePackage
    {
        public string Id { get; set; }

        public ITextResource Name { get; set; }

        public IEnumerable<ILicensedFeature> Features { get; set; }

    }
}
