/*
 * License service contract: Init takes a configuration and Reinit takes none; license files are
 * imported or applied by path; feature availability and limits can be queried; and LicenseChanged
 * notifies subscribers. It also generates a hardware key and license XML from licensee
 * information, and reports corrupt or invalid license files and a reached time limit.
 */
using System.Xml.Linq;

using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing;

public interface ILicenseService : IService
{
    bool Init(ILicenseConfig licenseConfig);

    event LicenseChangedDelegate LicenseChanged;

    bool Reinit();

    ILicenseConfig LicenseConfig { get; }
    ILicensePackage CurrentLicensePackage { get; }
    LicenseStatus LicenseStatus { get; }
    string LicenseId { get; }
    string Licensee { get; }
    string HardwareKey { get; }
    ITimeRestriction TimeRestriction { get; }
    ILicenseStorageLocation LicenseStorageLocation { get; }

    bool ImportLicense(string licenseFilePath);

    bool ApplyLicense(string licenseFilePath);
    bool IsFeatureAvailable(ILicensedFeature feature);
    int GetActualFeatureLimit(IConditionalLicensedFeature feature);
    bool TrySetActualFeatureLimit(ICountLimitedLicensedFeature feature, string value);
    string GenerateHardwareKey();
    XElement GenerateLicenseXML(LicenseeInformation customerInformation);
    bool HasDetectedCorruptLicense();

    ILicenseMigrationReport LicenseMigrationReport { get; }

    bool IsInvalidLicenseFile();
    bool HasReachedTimeLimit();
}
