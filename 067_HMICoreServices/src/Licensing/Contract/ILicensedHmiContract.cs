/*
 * Contract exposing licensed features as a sequence of dictionaries keyed by string.
 */
using System.Collections.Generic;

using HMI.Core.ContractGeneration;
using HMI.Core.Utils;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicensedHmiContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    IEnumerable<IDictionary<string, ILicensedFeature>> Features { get; }
}
