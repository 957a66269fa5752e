/*
 * License persistence: Load takes the package list, the current package and a time restriction;
 * Save writes the current package with an optional expiration flag that defaults to false; Delete
 * removes the stored data.
 */
using System.Collections.Generic;

using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing.SecureStorage;

public interface ILicenseStorage
{
    bool Load(IList<ILicensePackage> licensePackages, ILicensePackage currentLicensePackage, ITimeRestriction timeRestriction);

    bool Save(ILicensePackage currentLicensePackage, bool? hasLicenseReachedExpirationDate = false);

    void Delete();
}
