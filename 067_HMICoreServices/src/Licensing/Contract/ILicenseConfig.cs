/*
 * License configuration as a sequence of license packages.
 */
using System.Collections.Generic;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicenseConfig
{
    IEnumerable<ILicensePackage> Packages { get; }
}
