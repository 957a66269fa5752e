using System.Collections.Generic;

namespace HMI.Core.Services.Licensing.Contract
{
    /// <inheritdoc />
    public class LicenseConfig : ILicenseConfig
    {
        /// <summary>
        /// Gets or sets the packages.
        /// </summary>
        /// <value>The packages.</value>
        public IEnumerable<ILicensePackage> Packages { get; set; }
    }
}
