/*
 * License contract exposing the configuration, the features as generic arguments, and product
 * group storage.
 */
using System.Collections.Generic;

using HMI.Core.ContractGeneration;
using HMI.Core.Utils;

using IArgument = HMI.Core.IArgument;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicenseServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    ILicenseConfig LicenseConfig { get; }

    IEnumerable<IArgument> Features { get; }

    IProductGroupLicenseStorage ProductGroupStorage { get; } 
}
