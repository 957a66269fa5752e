using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Utils;
using HMI.Core.Services.Reporting.Contract;

namespace HMI.Core.Services.Reporting.ServiceModel;

/// <summary>
/// Provider that handles context information, i.e. report header and content tailored to HMI plugins
/// </summary>
public interface IReportingService : IService
{
    /// <summary>
    /// Progress is reported as an int; imageAttachments is optional and nullable; the result comes
    /// back with the report document stream.
    /// </summary>
    Task<(OperationResult<ReportStatus> result, System.IO.Stream reportDocumentStream)> GenerateReport(Action<int> reportProgressCallback, CancellationToken cancellationToken, IEnumerable<Uri>? imageAttachments = null);
}
