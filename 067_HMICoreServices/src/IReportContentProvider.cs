/*
 * Report content provider: a name, an async check of whether content can be provided, and an async
 * fetch returning a success flag and data.
 */
using System.Threading.Tasks;
using TextResources;

namespace HMI.Core.Services;

public interface IReportContentProvider : IService
{
    ITextResource ReportContentProviderName { get; }
    Task<bool> CanProvideReportContent();
    Task<(bool success, ReportContentProviderData result)> GetReportContentAsync();
}
