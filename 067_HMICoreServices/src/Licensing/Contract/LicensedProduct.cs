/*
 * Immutable pairing of a product name with the storage location reference for its licenses. Both
 * values are set once in the constructor and only read back afterwards, and neither is checked for
 * null.
 */
namespace HMI.Core.Services.Licensing.Contract
{
    public class LicensedProduct : ILicensedProduct
    {
        private readonly string _productName;
        private readonly ILicenseStorageLocationReference _licenseLocation;

        public LicensedProduct(string productName, ILicenseStorageLocationReference licenseLocation)
        {
            _productName = productName;
            _licenseLocation = licenseLocation;

        }

        public string ProductName
        {
            get
            {
                return _productName;
            }
        }

        public ILicenseStorageLocationReference LicenseLocation
        {
            get
            {
                return _licenseLocation;
            }
        }
    }
}
