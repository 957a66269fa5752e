/*
 * A product group plus a mutable list of migratable products.
 */
using System.Collections.Generic;

namespace HMI.Core.Services.Licensing.Contract;

public interface IProductGroupLicenseStorage
{
    ILicensedProduct ProductGroup { get; }
    List<ILicensedProduct> MigratableProducts { get; }
}
