/*
 * Reporting contract listing overview device parameters, the id of one report header provider and
 * the ids of the content providers.
 */
using System.Collections.Generic;
using HMI.Core.Utils;
using HMI.Core.ContractGeneration;
using IArgument = HMI.Core.IArgument;

namespace HMI.Core.Services.Reporting.Contract;

public interface IReportingServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    IEnumerable<IArgument> OverviewDeviceParameters { get; }

    string ReportHeaderProviderId { get; }
    IEnumerable<string> ReportContentProviderIds { get; }
}
