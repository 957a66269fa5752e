/*
 * A license package: id, localized name and its features.
 */
using System.Collections.Generic;

using TextResources;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicensePackage
{
    string Id { get; }
    ITextResource Name { get; }
    IEnumerable<ILicensedFeature> Features { get; }
}
