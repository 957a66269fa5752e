/*
 * Parameterless callback type used by the ILicenseService.LicenseChanged event.
 */
namespace HMI.Core.Services.Licensing;

public delegate void LicenseChangedDelegate();
