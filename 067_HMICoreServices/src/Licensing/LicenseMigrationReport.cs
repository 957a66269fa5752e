/*
 * Plain data holder for a license migration outcome, filled and read through its three settable
 * properties.
 */
using System.Collections.Generic;

using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing
{
    public class LicenseMigrationReport : ILicenseMigrationReport
    {
        public bool HasAlreadyBeenIssued { get; set; }

        public string ProductGroupName { get; set; }

        public IEnumerable<string> MigratedProductsNames { get; set; }
    }
}
