/*
 * License migration report: the product group name, the names of migrated products and a settable
 * issued flag.
 */
using System.Collections.Generic;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicenseMigrationReport
{
    bool HasAlreadyBeenIssued { get; set; }

    string ProductGroupName { get; }

    IEnumerable<string> MigratedProductsNames { get; }

}
