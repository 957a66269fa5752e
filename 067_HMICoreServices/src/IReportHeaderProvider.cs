/*
 * Report header provider with a name and a cancellable async fetch whose result, returned with a
 * success flag, may be null.
 */
using System.Threading;
using System.Threading.Tasks;
using TextResources;

namespace HMI.Core.Services;

public interface IReportHeaderProvider : IService
{
    ITextResource ReportHeaderProviderName { get; }

    Task<(bool success, ReportHeaderProviderData? result)> GetReportHeaderDataAsync(CancellationToken cancellationToken);
}
