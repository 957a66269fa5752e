/*
 * A product name paired with a reference to where its license is stored.
 */
namespace HMI.Core.Services.Licensing.Contract;

public interface ILicensedProduct
{
    string ProductName { get; }
    ILicenseStorageLocationReference LicenseLocation { get; }
}
