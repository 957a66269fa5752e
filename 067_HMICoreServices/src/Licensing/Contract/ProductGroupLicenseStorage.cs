/*
 * Ties a product group to the products whose licenses may be migrated into it. The constructor
 * keeps the list reference it is given, so later changes by the caller show through
 * MigratableProducts.
 */
using System.Collections.Generic;

namespace HMI.Core.Services.Licensing.Contract
{
    public class ProductGroupLicenseStorage : IProductGroupLicenseStorage
    {
        private readonly ILicensedProduct _productGroup;
        private readonly List<ILicensedProduct> _migratableProducts;

        public ProductGroupLicenseStorage(ILicensedProduct productGroup, List<ILicensedProduct> migratableProducts)
        {
            _productGroup = productGroup;
            _migratableProducts = migratableProducts;
        }

        public ILicensedProduct ProductGroup
        {
            get
            {
                return _productGroup;
            }
        }

        public List<ILicensedProduct> MigratableProducts
        {
            get
            {
                return _migratableProducts;
            }
        }

    }
}
